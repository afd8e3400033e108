// Stands in for the dbAutoTrack report engine (dbAutoTrack.DataReports): the report's object model,
// that is its sections, controls, fields, data source schema, page setting and enums, with the
// members the reports call. Positions are in 1/96 inch, margins and paper sizes as noted below.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace dbAutoTrack.DataReports
{
	// The spellings the reports use, case variants included; each maps to one function.
	public enum AggregateType { None, Sum, sum, SUM, asSum, RunningSum, Summary, DSum, MAX, maximum, Average, Avg, avg, Last, Final }

	// The scope of a summary: its own group, or the whole report so far.
	public enum SummaryRunning { None, Group, group, asGroup, Report, report, All }

	public enum SizeMode { Normal, AutoSize, Stretch, StretchFit, StretchImage, Zoom, PictureFit }

	public enum GroupKeepTogether { None, First, FirstDetail, Group, All }

	public enum BorderLineStyle { None, Solid, Dash, Dot, Double }

	public enum LineStyle { Solid, Dash, Dot, Double }

	public enum NewPage { None, Before, After, BeforeAfter }

	public enum PageOrientation { Portrait, Landscape }

	/// <summary>Base of every report control: geometry, its section, borders and colours.</summary>
	public abstract class dbATControl
	{
		public string Name { get; set; }
		public float Left { get; set; }
		public float Top { get; set; }
		public float Width { get; set; }
		public float Height { get; set; }
		public bool Visible { get; set; } = true;
		public string DataField { get; set; } = "";
		public Color BackColor { get; set; } = Color.Transparent;
		public Color ForeColor { get; set; } = Color.Black;
		public BorderLineStyle BorderTopStyle { get; set; }
		public BorderLineStyle BorderBottomStyle { get; set; }
		public BorderLineStyle BorderLeftStyle { get; set; }
		public BorderLineStyle BorderRightStyle { get; set; }
		public Color BorderTopColor { get; set; } = Color.Black;
		public Color BorderBottomColor { get; set; } = Color.Black;
		public Color BorderLeftColor { get; set; } = Color.Black;
		public Color BorderRightColor { get; set; } = Color.Black;

		/// <summary>The section the control was put in. Only a section's Controls are laid out: the
		/// reports leave Parent set on controls taken out of a section (some with fields that no
		/// longer exist, some on top of the controls that replaced them).</summary>
		public dbATControl Parent { get; set; }
	}

	/// <summary>Text shown as it is.</summary>
	public class dbATLabel : dbATControl
	{
		public string Text { get; set; } = "";
		public ContentAlignment TextAlign { get; set; } = ContentAlignment.TopLeft;
		public Font TextFont { get; set; }
		public bool WordWrap { get; set; } = true;
	}

	/// <summary>A box bound to a field by DataField (any case), or a summary of it, or a value the
	/// report sets. Value holds the raw value, which the reports cast and add to.</summary>
	public class dbATTextBox : dbATLabel
	{
		public dynamic Value { get; set; }
		public string OutputFormat { get; set; } = "";
		public AggregateType SummaryFunc { get; set; }
		public SummaryRunning SummaryRunning { get; set; }
		public string DistinctField { get; set; } = "";
		public bool CanGrow { get; set; }
		public bool CanShrink { get; set; }

		internal bool IsSummary { get { return SummaryFunc != AggregateType.None; } }

		/// <summary>The text drawn: the value in its output format; a box bound to a field, or
		/// naming one that the report lacks (the lines of Schedule F that have no amount), is blank
		/// without a value, an unbound one shows its design text.</summary>
		internal string DisplayText(bool bound)
		{
			object v = Value;
			if (v == null) return bound || !string.IsNullOrEmpty(DataField) ? "" : Text;
			if (v is DBNull) return "";
			if (!string.IsNullOrEmpty(OutputFormat))
			{
				// A field declared String holds its number or date as text; the format applies to
				// what the text stands for.
				double d;
				DateTime date;
				if (v is string && double.TryParse((string)v, out d)) v = d;
				else if (v is string && DateTime.TryParse((string)v, out date)) v = date;
				IFormattable f = v as IFormattable;
				if (f != null) return f.ToString(OutputFormat, null);
			}
			return v.ToString();
		}
	}

	public class dbATLine : dbATControl
	{
		public float X1 { get; set; }
		public float X2 { get; set; }
		public float Y1 { get; set; }
		public float Y2 { get; set; }
		public float LineWeight { get; set; } = 1F;
		public Color LineColor { get; set; } = Color.Black;
		public LineStyle LineStyle { get; set; }
	}

	public class dbATPicture : dbATControl
	{
		public Image Image { get; set; }
		public SizeMode SizeMode { get; set; }
	}

	/// <summary>A checkbox ticked when its bound value is true or non-zero.</summary>
	public class dbATCheckBox : dbATControl
	{
		internal object Value;
	}

	/// <summary>Starts a new page at its Top within its section.</summary>
	public class dbATPageBreak : dbATControl
	{
	}

	/// <summary>The RTF text of a rich text box, as the designer serializes it.</summary>
	[Serializable]
	public class RTFStreamer
	{
		internal string Rtf = "";
	}

	public class dbATRichText : dbATControl
	{
		public RTFStreamer RTFStream { get; set; }
		public Font TextFont { get; set; }
	}

	/// <summary>Lays out another report inside its section; the child runs each time.</summary>
	public class dbATSubReport : dbATControl
	{
		public dbATReport Report { get; set; }
	}

	public class ControlCollection : CollectionBase
	{
		private readonly Section _owner;

		internal ControlCollection(Section owner) { _owner = owner; }

		public dbATControl this[int index] { get { return (dbATControl)List[index]; } }

		public void Add(dbATControl c)
		{
			if (!List.Contains(c)) List.Add(c);
			c.Parent = _owner;
		}

		public void AddRange(dbATControl[] controls)
		{
			foreach (dbATControl c in controls) Add(c);
		}

	}

	/// <summary>A band of the report, holding controls; its Initialize fires each time it is laid
	/// out.</summary>
	public class Section : dbATControl
	{
		public Section() { Controls = new ControlCollection(this); }

		public bool KeepTogether { get; set; }
		public bool CanGrow { get; set; } = true;
		public bool CanShrink { get; set; }
		public bool IsDirty { get; set; }
		public NewPage NewPage { get; set; }
		public ControlCollection Controls { get; private set; }

		public event EventHandler Initialize;

		internal void OnInitialize() { if (Initialize != null) Initialize(this, EventArgs.Empty); }
	}

	public class ReportHeader : Section { }
	public class ReportFooter : Section { }
	public class PageHeader : Section { }
	public class PageFooter : Section { }
	public class Detail : Section { }

	/// <summary>Its group is keyed by the fields its boxes are bound to; nesting follows the
	/// order of the report's Sections, not Index.</summary>
	public class GroupHeader : Section
	{
		public int Index { get; set; }
		public GroupKeepTogether GroupKeepTogether { get; set; }
	}

	public class GroupFooter : Section
	{
		public bool PrintAtBottom { get; set; }
	}

	public class SectionCollection : CollectionBase
	{
		public Section this[int index] { get { return (Section)List[index]; } }
		public void Add(Section s) { List.Add(s); }
		public void AddRange(Section[] sections) { foreach (Section s in sections) List.Add(s); }
	}

	/// <summary>One field of the report's schema; setting Value pushes it into the boxes bound
	/// to it at once.</summary>
	public class dbATField
	{
		private object _value;
		internal readonly TypeCode Type;
		internal dbATReport Owner;

		internal dbATField(string name, TypeCode type) { Name = name; Type = type; }

		public string Name { get; private set; }

		public object Value
		{
			get { return _value; }
			set
			{
				_value = Convert(value, Type);
				if (Owner != null) Owner.FieldChanged(this);
			}
		}

		/// <summary>Values take the schema's type where they can, so that a Double field
		/// unboxes as double; a number in a Decimal field stays a double, as Jet reads it and as
		/// the reports unbox it, and a String field keeps the value as read (the five-year
		/// comparison unboxes its String AMT as double); DBNull and values that don't convert
		/// stay as they are.</summary>
		private static object Convert(object v, TypeCode t)
		{
			if (v == null || v is DBNull || t == TypeCode.Object || t == TypeCode.Empty || t == TypeCode.String) return v;
			if (t == TypeCode.Decimal && v is IConvertible && System.Convert.GetTypeCode(v) >= TypeCode.SByte && System.Convert.GetTypeCode(v) <= TypeCode.Double) t = TypeCode.Double;
			try { return System.Convert.ChangeType(v, t); }
			catch (Exception) { return v; }
		}

		internal void Reset() { _value = null; }
	}

	public class FieldCollection : IEnumerable
	{
		private readonly List<dbATField> _list = new List<dbATField>();

		public int Count { get { return _list.Count; } }

		public dbATField this[int index] { get { return _list[index]; } }

		public dbATField this[string name] { get { return Find(name); } }

		public IEnumerator GetEnumerator() { return _list.GetEnumerator(); }

		public static implicit operator dbATField[](FieldCollection fields) { return fields._list.ToArray(); }

		internal void Add(dbATField f) { _list.Add(f); }

		internal void Clear() { _list.Clear(); }

		internal dbATField Find(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			foreach (dbATField f in _list)
				if (string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)) return f;
			return null;
		}
	}

	/// <summary>The report's data when the report fetches its own rows: only the schema.</summary>
	public class ExternalDataSource
	{
		internal readonly List<KeyValuePair<string, TypeCode>> Schema = new List<KeyValuePair<string, TypeCode>>();

		public void AddDataFieldSchema(string name, TypeCode type)
		{
			Schema.Add(new KeyValuePair<string, TypeCode>(name, type));
		}
	}

	/// <summary>Margins in inches.</summary>
	public class PageMargins
	{
		public float Left { get; set; } = 0.5F;
		public float Top { get; set; } = 0.5F;
		public float Right { get; set; } = 0.5F;
		public float Bottom { get; set; } = 0.5F;
	}

	/// <summary>The paper: a kind, or for a Custom kind a width and height in 1/100 inch.</summary>
	public class PageSetting
	{
		private float _width, _height;

		public PageMargins Margins { get; private set; } = new PageMargins();
		public PaperKind PaperKind { get; set; } = PaperKind.Letter;
		public PageOrientation Orientation { get; set; }

		public float PaperWidth
		{
			get { return PaperKind == PaperKind.Custom && _width > 0 ? _width : KindSize().Width; }
			set { _width = value; }
		}

		public float PaperHeight
		{
			get { return PaperKind == PaperKind.Custom && _height > 0 ? _height : KindSize().Height; }
			set { _height = value; }
		}

		/// <summary>Sizes of the kinds in 1/100 inch, read from no printer.</summary>
		private Size KindSize()
		{
			switch (PaperKind)
			{
				case PaperKind.Legal: return new Size(850, 1400);
				case PaperKind.A4: return new Size(827, 1169);
				case PaperKind.Executive: return new Size(725, 1050);
				default: return new Size(850, 1100);
			}
		}

		/// <summary>The page in 1/96 inch, turned for landscape.</summary>
		internal SizeF PageSize
		{
			get
			{
				SizeF s = new SizeF(PaperWidth * 0.96F, PaperHeight * 0.96F);
				return Orientation == PageOrientation.Landscape ? new SizeF(s.Height, s.Width) : s;
			}
		}
	}

	/// <summary>What MaxPages gives: it reads as a token in the page header's text, which is
	/// replaced by the page count once the report is paged.</summary>
	public struct PageCount
	{
		internal const string Token = "\uE000MaxPages\uE000";

		public override string ToString() { return Token; }
	}
}
