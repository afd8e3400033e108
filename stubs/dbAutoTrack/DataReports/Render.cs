// Stands in for the dbAutoTrack report engine (dbAutoTrack.DataReports): the laid-out pages, drawn
// with GDI+ in 1/96 inch, and the report's Document, which prints them through a PrintDocument and
// writes them to a PDF through iTextSharp.LGPLv2.Core.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace dbAutoTrack.DataReports
{
	internal abstract class DrawItem
	{
		internal abstract void Draw(Graphics g);
	}

	/// <summary>One page: what is drawn on it, in page coordinates (1/96 inch).</summary>
	internal class ReportPage
	{
		internal readonly List<DrawItem> Items = new List<DrawItem>();

		internal void Draw(Graphics g) { foreach (DrawItem i in Items) i.Draw(g); }

		internal void ReplaceText(string token, string text)
		{
			foreach (DrawItem i in Items)
			{
				TextItem t = i as TextItem;
				if (t != null && t.Text.Contains(token)) t.Text = t.Text.Replace(token, text);
				BandItem b = i as BandItem;
				if (b != null) b.Band.ReplaceText(token, text);
			}
		}

		internal string AllText()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (DrawItem i in Items)
			{
				if (i is TextItem) sb.Append(((TextItem)i).Text).Append('\n');
				if (i is BandItem) sb.Append(((BandItem)i).Band.AllText());
			}
			return sb.ToString();
		}
	}

	internal class TextItem : DrawItem
	{
		internal static readonly Font DefaultFont = new Font("Microsoft Sans Serif", 8.25F);
		private readonly RectangleF _r;
		internal string Text;
		private readonly Font _font;
		private readonly Color _fore, _back;
		private readonly ContentAlignment _align = ContentAlignment.TopLeft;
		private readonly bool _wrap = true;
		private readonly BorderLineStyle[] _styles = new BorderLineStyle[4];
		private readonly Color[] _colors = new Color[4];

		internal TextItem(RectangleF r, string text, Font font, Color fore)
		{
			_r = r;
			Text = text ?? "";
			_font = font ?? DefaultFont;
			_fore = fore;
			_back = Color.Transparent;
		}

		internal TextItem(RectangleF r, string text, dbATLabel l) : this(r, text, l.TextFont, l.ForeColor)
		{
			_back = l.BackColor;
			_align = l.TextAlign;
			_wrap = l.WordWrap;
			_styles = new[] { l.BorderTopStyle, l.BorderBottomStyle, l.BorderLeftStyle, l.BorderRightStyle };
			_colors = new[] { l.BorderTopColor, l.BorderBottomColor, l.BorderLeftColor, l.BorderRightColor };
		}

		internal static StringFormat Format(ContentAlignment a, bool wrap)
		{
			StringFormat f = new StringFormat();
			string n = a.ToString();
			f.Alignment = n.EndsWith("Center") ? StringAlignment.Center : n.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
			f.LineAlignment = n.StartsWith("Middle") ? StringAlignment.Center : n.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Near;
			if (!wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
			f.Trimming = StringTrimming.Character;
			return f;
		}

		internal override void Draw(Graphics g)
		{
			if (_back.A != 0)
				using (Brush b = new SolidBrush(_back)) g.FillRectangle(b, _r);
			if (Text.Length > 0)
				using (Brush b = new SolidBrush(_fore.A == 0 ? Color.Black : _fore))
				using (StringFormat f = Format(_align, _wrap))
					g.DrawString(Text, Render.Scaled(_font), b, _r, f);
			PointF[,] sides = {
				{ new PointF(_r.Left, _r.Top), new PointF(_r.Right, _r.Top) },
				{ new PointF(_r.Left, _r.Bottom), new PointF(_r.Right, _r.Bottom) },
				{ new PointF(_r.Left, _r.Top), new PointF(_r.Left, _r.Bottom) },
				{ new PointF(_r.Right, _r.Top), new PointF(_r.Right, _r.Bottom) } };
			for (int i = 0; i < 4; i++)
			{
				if (_styles[i] == BorderLineStyle.None || _colors[i].A == 0) continue;
				LineStyle ls = _styles[i] == BorderLineStyle.Dash ? LineStyle.Dash : _styles[i] == BorderLineStyle.Dot ? LineStyle.Dot : _styles[i] == BorderLineStyle.Double ? LineStyle.Double : LineStyle.Solid;
				new LineItem(sides[i, 0], sides[i, 1], _colors[i], 1F, ls).Draw(g);
			}
		}
	}

	internal class LineItem : DrawItem
	{
		private readonly PointF _a, _b;
		private readonly Color _color;
		private readonly float _weight;
		private readonly LineStyle _style;

		internal LineItem(PointF a, PointF b, Color color, float weight, LineStyle style)
		{
			_a = a; _b = b; _color = color; _weight = weight; _style = style;
		}

		internal override void Draw(Graphics g)
		{
			if (_color.A == 0) return;
			using (Pen p = new Pen(_color, Math.Max(_weight, 0.5F)))
			{
				if (_style == LineStyle.Dash) p.DashStyle = DashStyle.Dash;
				if (_style == LineStyle.Dot) p.DashStyle = DashStyle.Dot;
				if (_style != LineStyle.Double) { g.DrawLine(p, _a, _b); return; }
				// Two strokes beside each other, across the line's direction.
				float dx = _b.X - _a.X, dy = _b.Y - _a.Y, len = (float)Math.Sqrt(dx * dx + dy * dy);
				if (len == 0) return;
				float ox = -dy / len * (_weight + 1), oy = dx / len * (_weight + 1);
				g.DrawLine(p, _a, _b);
				g.DrawLine(p, _a.X + ox, _a.Y + oy, _b.X + ox, _b.Y + oy);
			}
		}
	}

	internal class FillItem : DrawItem
	{
		private readonly RectangleF _r;
		private readonly Color _color;

		internal FillItem(RectangleF r, Color color) { _r = r; _color = color; }

		internal override void Draw(Graphics g)
		{
			using (Brush b = new SolidBrush(_color)) g.FillRectangle(b, _r);
		}
	}

	internal class ImageItem : DrawItem
	{
		private readonly RectangleF _r;
		private readonly Image _image;
		private readonly SizeMode _mode;
		private readonly Color _back;

		internal ImageItem(RectangleF r, Image image, SizeMode mode, Color back) { _r = r; _image = image; _mode = mode; _back = back; }

		internal override void Draw(Graphics g)
		{
			if (_back.A != 0) new FillItem(_r, _back).Draw(g);
			// The image's own size in 1/96 inch.
			float w = _image.Width * 96F / _image.HorizontalResolution, h = _image.Height * 96F / _image.VerticalResolution;
			switch (_mode)
			{
				case SizeMode.Stretch:
				case SizeMode.StretchImage:
				case SizeMode.StretchFit:
					g.DrawImage(_image, _r);
					return;
				case SizeMode.Zoom:
				case SizeMode.PictureFit:
					float k = Math.Min(_r.Width / w, _r.Height / h);
					g.DrawImage(_image, _r.X + (_r.Width - w * k) / 2, _r.Y + (_r.Height - h * k) / 2, w * k, h * k);
					return;
				default:
					GraphicsState s = g.Save();
					g.SetClip(_r);
					g.DrawImage(_image, _r.X, _r.Y, w, h);
					g.Restore(s);
					return;
			}
		}
	}

	internal class CheckItem : DrawItem
	{
		private readonly RectangleF _r;
		private readonly bool _checked;
		private readonly Color _back;

		internal CheckItem(RectangleF r, bool isChecked, Color back) { _r = r; _checked = isChecked; _back = back; }

		internal override void Draw(Graphics g)
		{
			float s = Math.Min(_r.Width, _r.Height);
			RectangleF box = new RectangleF(_r.X, _r.Y + (_r.Height - s) / 2, s, s);
			if (_back.A != 0) new FillItem(box, _back).Draw(g);
			g.DrawRectangle(Pens.Black, box.X, box.Y, box.Width, box.Height);
			if (!_checked) return;
			g.DrawLine(Pens.Black, box.Left + s * 0.2F, box.Top + s * 0.5F, box.Left + s * 0.4F, box.Bottom - s * 0.2F);
			g.DrawLine(Pens.Black, box.Left + s * 0.4F, box.Bottom - s * 0.2F, box.Right - s * 0.2F, box.Top + s * 0.2F);
		}
	}

	/// <summary>A subreport's band, placed at its control.</summary>
	internal class BandItem : DrawItem
	{
		internal readonly ReportPage Band;
		private readonly PointF _at;

		internal BandItem(ReportPage band, PointF at) { Band = band; _at = at; }

		internal override void Draw(Graphics g)
		{
			GraphicsState s = g.Save();
			g.TranslateTransform(_at.X, _at.Y);
			Band.Draw(g);
			g.Restore(s);
		}
	}

	internal static class Render
	{
		private static Graphics _measure;
		private static readonly Dictionary<Font, Font> _fonts = new Dictionary<Font, Font>();

		/// <summary>The font sized in 1/96 inch, so that it scales with the drawing and not with
		/// the device's resolution.</summary>
		internal static Font Scaled(Font f)
		{
			Font s;
			if (!_fonts.TryGetValue(f, out s)) _fonts[f] = s = new Font(f.FontFamily, f.SizeInPoints * 96F / 72F, f.Style, GraphicsUnit.Pixel);
			return s;
		}

		/// <summary>Sets a Graphics to draw in 1/96 inch: pixels, scaled by the pixels one such unit
		/// takes. (libgdiplus misplaces text drawn in page units other than pixels.)</summary>
		internal static void Setup(Graphics g, float pixels)
		{
			g.PageUnit = GraphicsUnit.Pixel;
			g.ScaleTransform(pixels, pixels);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
		}

		/// <summary>The height a box's text takes at its width, in 1/96 inch.</summary>
		internal static float TextHeight(string text, Font font, float width, bool wrap)
		{
			if (string.IsNullOrEmpty(text)) return 0;
			if (_measure == null)
			{
				Bitmap b = new Bitmap(1, 1);
				b.SetResolution(96, 96);
				_measure = Graphics.FromImage(b);
				Setup(_measure, 1F);
			}
			using (StringFormat f = TextItem.Format(ContentAlignment.TopLeft, wrap))
				return _measure.MeasureString(text, Scaled(font ?? TextItem.DefaultFont), new SizeF(width, 100000F), f).Height;
		}

		internal static string RtfText(RTFStreamer rtf)
		{
			if (rtf == null || string.IsNullOrEmpty(rtf.Rtf)) return "";
			using (RichTextBox box = new RichTextBox())
			{
				box.Rtf = rtf.Rtf;
				return box.Text;
			}
		}
	}

	/// <summary>The pages of a generated report, to show, print or export. The licence fields
	/// are the engine's and are kept as set.</summary>
	public class ReportDocument
	{
		private PrinterSettings _printerSettings;

		internal List<ReportPage> Pages = new List<ReportPage>();
		internal SizeF PageSize = new SizeF(816, 1056);
		internal bool Landscape;

		public string LicenseKey { get; set; }
		public string LicenseHash { get; set; }

		/// <summary>Made when first asked for, so that a report that isn't printed reads no
		/// printer.</summary>
		public PrinterSettings PrinterSettings
		{
			get
			{
				if (_printerSettings == null) _printerSettings = new PrinterSettings();
				return _printerSettings;
			}
		}

		internal int PageCount { get { return Pages.Count; } }

		/// <summary>Draws a page on a white sheet, on a Graphics set to 1/96 inch.</summary>
		internal void DrawPage(Graphics g, int index)
		{
			g.FillRectangle(Brushes.White, 0, 0, PageSize.Width, PageSize.Height);
			Pages[index].Draw(g);
		}

		internal Bitmap PageImage(int index, float dpi)
		{
			Bitmap b = new Bitmap((int)Math.Ceiling(PageSize.Width * dpi / 96F), (int)Math.Ceiling(PageSize.Height * dpi / 96F));
			using (Graphics g = Graphics.FromImage(b))
			{
				Render.Setup(g, dpi / 96F);
				DrawPage(g, index);
			}
			return b;
		}

		private PrintDocument PrintDocument()
		{
			PrintDocument pd = new PrintDocument();
			pd.PrinterSettings = PrinterSettings;
			// The paper in 1/100 inch, before it is turned for landscape.
			SizeF paper = Landscape ? new SizeF(PageSize.Height, PageSize.Width) : PageSize;
			pd.DefaultPageSettings.PaperSize = new PaperSize("Report", (int)(paper.Width / 0.96F), (int)(paper.Height / 0.96F));
			pd.DefaultPageSettings.Landscape = Landscape;
			int next = 0;
			pd.BeginPrint += delegate { next = 0; };
			pd.PrintPage += delegate(object sender, PrintPageEventArgs e)
			{
				if (Pages.Count == 0) return;
				// The page's origin is the printable area's corner; hard margins are in 1/100 inch.
				Render.Setup(e.Graphics, e.Graphics.DpiX / 96F);
				e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX * 0.96F, -e.PageSettings.HardMarginY * 0.96F);
				DrawPage(e.Graphics, next);
				next++;
				e.HasMorePages = next < Pages.Count;
			};
			return pd;
		}

		public void Print()
		{
			PrintDocument().Print();
		}

		/// <summary>Asks the dialog for a printer, then prints.</summary>
		public void Print(PrintDialog dialog)
		{
			PrintDocument pd = PrintDocument();
			dialog.Document = pd;
			if (dialog.ShowDialog() == DialogResult.OK) pd.Print();
		}

		/// <summary>Writes the pages to a PDF, each page as an image of it at 150 dpi.</summary>
		internal void ExportPdf(Stream output)
		{
			iTextSharp.text.Rectangle size = new iTextSharp.text.Rectangle(PageSize.Width * 0.75F, PageSize.Height * 0.75F);
			iTextSharp.text.Document pdf = new iTextSharp.text.Document(size, 0, 0, 0, 0);
			iTextSharp.text.pdf.PdfWriter.GetInstance(pdf, output);
			pdf.Open();
			for (int i = 0; i < Pages.Count; i++)
			{
				using (Bitmap b = PageImage(i, 150F))
				{
					iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(b.Width, b.Height, 3, 8, Rgb(b));
					image.ScaleAbsolute(size.Width, size.Height);
					image.SetAbsolutePosition(0, 0);
					if (i > 0) pdf.NewPage();
					pdf.Add(image);
				}
			}
			pdf.Close();
		}

		private static byte[] Rgb(Bitmap b)
		{
			BitmapData d = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			byte[] argb = new byte[d.Stride * b.Height];
			System.Runtime.InteropServices.Marshal.Copy(d.Scan0, argb, 0, argb.Length);
			b.UnlockBits(d);
			byte[] rgb = new byte[b.Width * b.Height * 3];
			for (int y = 0, k = 0; y < b.Height; y++)
				for (int x = 0; x < b.Width; x++, k += 3)
				{
					int o = y * d.Stride + x * 4;
					rgb[k] = argb[o + 2];
					rgb[k + 1] = argb[o + 1];
					rgb[k + 2] = argb[o];
				}
			return rgb;
		}
	}
}
