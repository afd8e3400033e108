// Stands in for the dbAutoTrack report engine (dbAutoTrack.DataReports): dbATReport runs a report in
// one pass. It fires ReportStart, DataInitialize, DataFetch until EOF and ReportEnd, lays out each
// section (firing its Initialize) into pages, groups the rows, keeps the summaries, and leaves the
// pages in its Document.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace dbAutoTrack.DataReports
{
	public class dbATReport : Component, ISupportInitialize
	{
		private readonly FieldCollection _fields = new FieldCollection();
		private object _dataSource;

		// One laid-out run.
		private List<ReportPage> _pages;
		private ReportPage _page;
		private float _y, _bodyBottom, _pageHeight, _left, _top;
		private bool _continuous, _breakPending, _pageHasBody;
		private Dictionary<string, object> _footerRow;
		private List<GroupHeader> _headers;
		private List<GroupFooter> _footers;
		private Dictionary<dbATTextBox, Accumulator> _sums;
		private Dictionary<dbATField, List<dbATControl>> _bound;
		private HashSet<dbATControl> _boundControls;
		private Dictionary<Section, int> _groupOf;
		private readonly Dictionary<dbATSubReport, ReportPage> _bands = new Dictionary<dbATSubReport, ReportPage>();
		private readonly Dictionary<dbATSubReport, float> _bandHeights = new Dictionary<dbATSubReport, float>();

		public dbATReport()
		{
			Sections = new SectionCollection();
			PageSetting = new PageSetting();
			Document = new ReportDocument();
		}

		public event EventHandler ReportStart;
		public event EventHandler DataInitialize;
		public event EventHandler DataFetch;
		public event EventHandler ReportEnd;

		public SectionCollection Sections { get; private set; }
		public float ReportWidth { get; set; }
		public PageSetting PageSetting { get; private set; }
		public ReportDocument Document { get; private set; }
		public FieldCollection Fields { get { return _fields; } }

		/// <summary>Set by DataFetch when there are no more rows.</summary>
		public bool EOF { get; set; }

		/// <summary>The page count: it reads as a token that is replaced once the report is
		/// paged, so the page header shows the real count after one pass.</summary>
		public PageCount MaxPages { get { return new PageCount(); } }

		/// <summary>An ExternalDataSource, whose schema defines Fields.</summary>
		public object DataSource
		{
			get { return _dataSource; }
			set
			{
				_dataSource = value;
				_fields.Clear();
				ExternalDataSource ds = value as ExternalDataSource;
				if (ds == null) return;
				foreach (KeyValuePair<string, TypeCode> f in ds.Schema)
				{
					dbATField df = new dbATField(f.Key, f.Value);
					df.Owner = this;
					_fields.Add(df);
				}
			}
		}

		public PaperKind PaperKind { get { return PageSetting.PaperKind; } set { PageSetting.PaperKind = value; } }
		public float MarginLeft { get { return PageSetting.Margins.Left; } set { PageSetting.Margins.Left = value; } }
		public float MarginTop { get { return PageSetting.Margins.Top; } set { PageSetting.Margins.Top = value; } }
		public float MarginRight { get { return PageSetting.Margins.Right; } set { PageSetting.Margins.Right = value; } }
		public float MarginBottom { get { return PageSetting.Margins.Bottom; } set { PageSetting.Margins.Bottom = value; } }

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		/// <summary>The value of a field in the current row; while a group footer is laid out,
		/// in the last row of its group. A name the schema lacks reads as a database null.</summary>
		public object GetCurrentDBValue(string name)
		{
			if (_footerRow != null)
			{
				object v;
				return _footerRow.TryGetValue(name.ToUpperInvariant(), out v) ? v : DBNull.Value;
			}
			dbATField f = _fields.Find(name);
			return f == null ? DBNull.Value : f.Value;
		}

		/// <summary>Runs the report and leaves its pages in Document.</summary>
		public void Generate()
		{
			SizeF size = PageSetting.PageSize;
			Document.PageSize = size;
			Document.Landscape = PageSetting.Orientation == PageOrientation.Landscape;
			Document.Pages = Run(false, size.Height);
		}

		/// <summary>Lays the report out as one continuous band, for a subreport.</summary>
		internal ReportPage RunContinuous(out float height)
		{
			List<ReportPage> pages = Run(true, float.MaxValue);
			height = _y;
			return pages[0];
		}

		private List<ReportPage> Run(bool continuous, float pageHeight)
		{
			_continuous = continuous;
			_pageHeight = pageHeight;
			_left = continuous ? 0 : PageSetting.Margins.Left * 96F;
			_top = continuous ? 0 : PageSetting.Margins.Top * 96F;
			_pages = new List<ReportPage>();
			_page = null;
			_footerRow = null;
			_breakPending = false;
			Prepare();

			Fire(ReportStart);
			Fire(DataInitialize);
			Dictionary<string, object> row = Fetch();
			StartPage();
			Lay(Find<ReportHeader>());

			Dictionary<string, object> prev = null;
			Section detail = Find<Detail>();
			while (row != null)
			{
				int level = prev == null ? 0 : ChangedLevel(prev, row);
				if (prev != null) CloseGroups(level, prev);
				foreach (Accumulator a in _sums.Values)
					if (a.Group >= level) a.Reset();
				foreach (Accumulator a in _sums.Values) a.Add(row);
				for (int i = level; i < _headers.Count; i++)
				{
					GroupHeader h = _headers[i];
					if (h.GroupKeepTogether != GroupKeepTogether.None && detail != null && !_continuous
						&& _pageHasBody && _y + h.Height + detail.Height > _bodyBottom)
						BreakPage();
					Lay(h);
				}
				Lay(detail);
				prev = row;
				row = Fetch();
			}
			if (prev != null) CloseGroups(0, prev);
			Lay(Find<ReportFooter>());
			EndPage();
			Fire(ReportEnd);

			string count = _pages.Count.ToString();
			foreach (ReportPage p in _pages) p.ReplaceText(PageCount.Token, count);
			return _pages;
		}

		private void Fire(EventHandler h) { if (h != null) h(this, EventArgs.Empty); }

		private T Find<T>() where T : Section
		{
			foreach (Section s in Sections) if (s is T) return (T)s;
			return null;
		}

		/// <summary>Pairs the group headers (outer first, as listed) with the footers (listed
		/// inner first), binds boxes to fields and sets up the summaries.</summary>
		private void Prepare()
		{
			_headers = new List<GroupHeader>();
			_footers = new List<GroupFooter>();
			foreach (Section s in Sections)
			{
				if (s is GroupHeader) _headers.Add((GroupHeader)s);
				if (s is GroupFooter) _footers.Insert(0, (GroupFooter)s);
			}
			_groupOf = new Dictionary<Section, int>();
			for (int i = 0; i < _headers.Count; i++) _groupOf[_headers[i]] = i;
			// A group without a footer is an outer one: pair from the innermost.
			for (int k = 0; k < _footers.Count && k < _headers.Count; k++)
				_groupOf[_footers[_footers.Count - 1 - k]] = _headers.Count - 1 - k;
			Section detail = Find<Detail>();
			if (detail != null) _groupOf[detail] = _headers.Count - 1;

			foreach (dbATField f in _fields) f.Reset();
			_sums = new Dictionary<dbATTextBox, Accumulator>();
			_bound = new Dictionary<dbATField, List<dbATControl>>();
			_boundControls = new HashSet<dbATControl>();
			foreach (Section s in Sections)
			{
				foreach (dbATControl c in s.Controls)
				{
					dbATTextBox box = c as dbATTextBox;
					if (box != null && box.IsSummary)
					{
						_sums[box] = new Accumulator(box, ScopeOf(box, s), _fields.Find(box.DataField) != null);
						continue;
					}
					dbATField f = _fields.Find(c.DataField);
					if (f == null) continue;
					_boundControls.Add(c);
					if (s is GroupFooter) continue;
					List<dbATControl> list;
					if (!_bound.TryGetValue(f, out list)) _bound[f] = list = new List<dbATControl>();
					list.Add(c);
				}
			}
		}

		private int ScopeOf(dbATTextBox box, Section s)
		{
			switch (box.SummaryRunning)
			{
				case SummaryRunning.Report:
				case SummaryRunning.report:
				case SummaryRunning.All:
					return -1;
			}
			int g;
			return _groupOf.TryGetValue(s, out g) ? g : -1;
		}

		/// <summary>A field was set: the boxes bound to it take its value at once (those in group
		/// footers take theirs from their group's last row when laid out).</summary>
		internal void FieldChanged(dbATField f)
		{
			List<dbATControl> list;
			if (_bound == null || !_bound.TryGetValue(f, out list)) return;
			foreach (dbATControl c in list) SetValue(c, f.Value);
		}

		private static void SetValue(dbATControl c, object v)
		{
			if (c is dbATTextBox) ((dbATTextBox)c).Value = v;
			else if (c is dbATCheckBox) ((dbATCheckBox)c).Value = v;
			else if (c is dbATPicture) ((dbATPicture)c).Image = ImageOf(v);
		}

		private static Image ImageOf(object v)
		{
			if (v is Image) return (Image)v;
			byte[] b = v as byte[];
			if (b == null || b.Length == 0) return null;
			try { return Image.FromStream(new System.IO.MemoryStream(b)); }
			catch (ArgumentException) { return null; }
		}

		/// <summary>Fires DataFetch once; a copy of the row, or null at EOF.</summary>
		private Dictionary<string, object> Fetch()
		{
			EOF = false;
			Fire(DataFetch);
			if (EOF) return null;
			Dictionary<string, object> row = new Dictionary<string, object>();
			foreach (dbATField f in _fields) row[f.Name.ToUpperInvariant()] = f.Value;
			return row;
		}

		/// <summary>The outermost group whose key (its header's bound fields) differs.</summary>
		private int ChangedLevel(Dictionary<string, object> a, Dictionary<string, object> b)
		{
			for (int i = 0; i < _headers.Count; i++)
			{
				foreach (dbATControl c in _headers[i].Controls)
				{
					if (!_boundControls.Contains(c)) continue;
					string k = c.DataField.ToUpperInvariant();
					object x, y;
					a.TryGetValue(k, out x);
					b.TryGetValue(k, out y);
					if (Convert.ToString(x) != Convert.ToString(y)) return i;
				}
			}
			return _headers.Count;
		}

		/// <summary>Lays out the footers of the groups from the innermost down to level, after the
		/// next row has been fetched; they see their own group's last row.</summary>
		private void CloseGroups(int level, Dictionary<string, object> last)
		{
			_footerRow = last;
			try
			{
				for (int i = _headers.Count - 1; i >= level; i--)
				{
					GroupFooter f = FooterOf(i);
					if (f == null) continue;
					foreach (dbATControl c in f.Controls)
					{
						object v;
						if (_boundControls.Contains(c) && last.TryGetValue(c.DataField.ToUpperInvariant(), out v))
							SetValue(c, v);
					}
					Lay(f);
				}
			}
			finally { _footerRow = null; }
		}

		private GroupFooter FooterOf(int group)
		{
			foreach (KeyValuePair<Section, int> p in _groupOf)
				if (p.Value == group && p.Key is GroupFooter) return (GroupFooter)p.Key;
			return null;
		}

		private void StartPage()
		{
			_page = new ReportPage();
			_pages.Add(_page);
			_y = _top;
			_pageHasBody = false;
			_breakPending = false;
			if (_continuous) { _bodyBottom = float.MaxValue; return; }
			PageFooter pf = Find<PageFooter>();
			_bodyBottom = _pageHeight - PageSetting.Margins.Bottom * 96F - (pf != null && pf.Visible ? pf.Height : 0);
			PageHeader ph = Find<PageHeader>();
			if (ph == null) return;
			ph.OnInitialize();
			if (ph.Visible) _y += Draw(ph, _y, 0, float.MaxValue, Measure(ph));
		}

		private void EndPage()
		{
			if (_continuous || _page == null) return;
			PageFooter pf = Find<PageFooter>();
			if (pf == null) return;
			pf.OnInitialize();
			if (pf.Visible) Draw(pf, _pageHeight - PageSetting.Margins.Bottom * 96F - pf.Height, 0, float.MaxValue, pf.Height);
		}

		private void BreakPage()
		{
			EndPage();
			StartPage();
		}

		/// <summary>Lays out one section: summaries first, then Initialize, then the section on
		/// this page or the next, with its page breaks.</summary>
		private void Lay(Section s)
		{
			if (s == null) return;
			foreach (dbATControl c in s.Controls)
			{
				dbATTextBox box = c as dbATTextBox;
				Accumulator a;
				// a summary of a field that the report lacks keeps the value its code gave it
				if (box != null && _sums.TryGetValue(box, out a) && (a.OfField || (object)box.Value == null)) box.Value = a.Result;
			}
			s.OnInitialize();
			if (!s.Visible) return;
			RunSubreports(s);
			float h = Measure(s);
			if (h <= 0 && s.Controls.Count == 0) return;
			if (!_continuous)
			{
				if (_breakPending || s.NewPage == NewPage.Before || s.NewPage == NewPage.BeforeAfter)
				{
					if (_pageHasBody) BreakPage();
					_breakPending = false;
				}
				if (_pageHasBody && _y + h > _bodyBottom) BreakPage();
			}
			float at = s is GroupFooter && ((GroupFooter)s).PrintAtBottom && !_continuous ? Math.Max(_y, _bodyBottom - h) : _y;
			float brk = -1;
			foreach (dbATControl c in s.Controls)
				if (c is dbATPageBreak && c.Visible && !_continuous) brk = c.Top;
			if (brk >= 0)
			{
				Draw(s, at, 0, brk, brk);
				BreakPage();
				_y += Draw(s, _y, brk, float.MaxValue, h - brk);
			}
			else _y = at + Draw(s, at, 0, float.MaxValue, h);
			_pageHasBody = true;
			if (s.NewPage == NewPage.After || s.NewPage == NewPage.BeforeAfter) _breakPending = true;
		}

		/// <summary>The section's height once its boxes and subreports have grown.</summary>
		private float Measure(Section s)
		{
			float h = s.Height;
			bool any = false;
			float bottom = 0;
			foreach (dbATControl c in s.Controls)
			{
				if (!c.Visible) continue;
				float ch = ControlHeight(c, s);
				any = true;
				bottom = Math.Max(bottom, c.Top + ch);
				if (s.CanGrow && ch > c.Height) h = Math.Max(h, c.Top + ch);
			}
			if (s.CanShrink) h = any ? Math.Min(h, bottom) : 0;
			return h;
		}

		private float ControlHeight(dbATControl c, Section s)
		{
			dbATTextBox box = c as dbATTextBox;
			if (box != null && box.CanGrow)
				return Math.Max(c.Height, Render.TextHeight(box.DisplayText(_boundControls.Contains(box)), box.TextFont, c.Width, box.WordWrap));
			float sh;
			dbATSubReport sub = c as dbATSubReport;
			if (sub != null && _bandHeights.TryGetValue(sub, out sh)) return Math.Max(c.Height, sh);
			return c.Height;
		}

		/// <summary>Runs each subreport of the section once, for this layout.</summary>
		private void RunSubreports(Section s)
		{
			_bands.Clear();
			_bandHeights.Clear();
			foreach (dbATControl c in s.Controls)
			{
				dbATSubReport sub = c as dbATSubReport;
				if (sub == null || sub.Report == null || !c.Visible) continue;
				float sh;
				_bands[sub] = sub.Report.RunContinuous(out sh);
				_bandHeights[sub] = sh;
			}
		}

		/// <summary>Puts a section's visible controls from Top "from" up to "to" on the page at y,
		/// in a band of height h; returns h.</summary>
		private float Draw(Section s, float y, float from, float to, float h)
		{
			float x = _left;
			float top = y - from;
			if (s.BackColor.A != 0)
				_page.Items.Add(new FillItem(new RectangleF(x, y, ReportWidth, h), s.BackColor));
			foreach (dbATControl c in s.Controls)
			{
				if (!c.Visible || c is dbATPageBreak) continue;
				float ct = c is dbATLine ? Math.Min(((dbATLine)c).Y1, ((dbATLine)c).Y2) : c.Top;
				if (ct < from || ct >= to) continue;
				RectangleF r = new RectangleF(x + c.Left, top + c.Top, c.Width, c.Height);
				dbATTextBox box = c as dbATTextBox;
				if (box != null)
				{
					r.Height = ControlHeight(c, s);
					_page.Items.Add(new TextItem(r, box.DisplayText(_boundControls.Contains(box)), box));
				}
				else if (c is dbATLabel) _page.Items.Add(new TextItem(r, ((dbATLabel)c).Text, (dbATLabel)c));
				else if (c is dbATLine)
				{
					dbATLine l = (dbATLine)c;
					_page.Items.Add(new LineItem(new PointF(x + l.X1, top + l.Y1), new PointF(x + l.X2, top + l.Y2), l.LineColor, l.LineWeight, l.LineStyle));
				}
				else if (c is dbATPicture)
				{
					dbATPicture p = (dbATPicture)c;
					if (p.Image != null) _page.Items.Add(new ImageItem(r, p.Image, p.SizeMode, p.BackColor));
				}
				else if (c is dbATCheckBox) _page.Items.Add(new CheckItem(r, Checked(((dbATCheckBox)c).Value), c.BackColor));
				else if (c is dbATRichText)
				{
					dbATRichText t = (dbATRichText)c;
					string text = Render.RtfText(t.RTFStream);
					if (text.Length > 0) _page.Items.Add(new TextItem(r, text, t.TextFont, t.ForeColor));
				}
				else if (c is dbATSubReport && _bands.ContainsKey((dbATSubReport)c))
					_page.Items.Add(new BandItem(_bands[(dbATSubReport)c], r.Location));
			}
			return h;
		}

		private static bool Checked(object v)
		{
			if (v == null || v is DBNull) return false;
			if (v is bool) return (bool)v;
			double d;
			return double.TryParse(Convert.ToString(v), out d) ? d != 0 : Convert.ToString(v).ToUpperInvariant() == "TRUE";
		}

		/// <summary>One summary box's running value over its group or the report.</summary>
		private class Accumulator
		{
			private readonly dbATTextBox _box;
			internal readonly int Group;
			internal readonly bool OfField;
			private double _sum, _max;
			private int _count;
			private object _last;
			private readonly HashSet<string> _seen = new HashSet<string>();

			internal Accumulator(dbATTextBox box, int group, bool field) { _box = box; Group = group; OfField = field; Reset(); }

			internal void Reset() { _sum = 0; _max = double.MinValue; _count = 0; _last = null; _seen.Clear(); }

			internal void Add(Dictionary<string, object> row)
			{
				object v;
				row.TryGetValue((_box.DataField ?? "").ToUpperInvariant(), out v);
				object key = null;
				if (!string.IsNullOrEmpty(_box.DistinctField)) row.TryGetValue(_box.DistinctField.ToUpperInvariant(), out key);
				else if (_box.SummaryFunc == AggregateType.DSum) key = v;
				if (key != null && !_seen.Add(Convert.ToString(key))) return;
				_last = v;
				double d;
				if (v == null || v is DBNull || !double.TryParse(Convert.ToString(v), out d)) return;
				_sum += d;
				_max = Math.Max(_max, d);
				_count++;
			}

			internal object Result
			{
				get
				{
					switch (_box.SummaryFunc)
					{
						case AggregateType.MAX:
						case AggregateType.maximum:
							return _count == 0 ? (object)DBNull.Value : _max;
						case AggregateType.Average:
						case AggregateType.Avg:
						case AggregateType.avg:
							return _count == 0 ? 0.0 : _sum / _count;
						case AggregateType.Last:
						case AggregateType.Final:
							return _last;
						default:
							return _sum;
					}
				}
			}
		}
	}
}
