// Stands in for the dbAutoTrack report engine's viewer (dbAutoTrack.DataReports.Viewer): a control
// that shows a generated report's pages, with page up and down, zoom, several pages at once, a hand
// tool, find, print and export to PDF; and a form that holds one.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace dbAutoTrack.DataReports.Viewer
{
	/// <summary>The pages, drawn at the zoom, one or several at a time.</summary>
	internal class PageView : ScrollableControl
	{
		private const int Gap = 12;
		private ReportDocument _document;
		private int _page, _perView = 1;
		private float _zoom = 1F;
		private string _fit;
		private Point _drag;
		internal bool HandTool;
		internal event EventHandler PageChanged;

		internal PageView()
		{
			AutoScroll = true;
			DoubleBuffered = true;
			BackColor = SystemColors.ControlDark;
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
		}

		internal ReportDocument Document
		{
			get { return _document; }
			set { _document = value; _page = 0; Relayout(); }
		}

		internal int Page { get { return _page; } }
		internal int Count { get { return _document == null ? 0 : _document.PageCount; } }
		internal float Zoom { get { return _zoom; } }

		internal void GoTo(int page)
		{
			if (Count == 0) return;
			_page = Math.Max(0, Math.Min(Count - 1, page));
			AutoScrollPosition = Point.Empty;
			Invalidate();
			if (PageChanged != null) PageChanged(this, EventArgs.Empty);
		}

		/// <summary>A zoom such as "75%", or "Page Width" or "Whole Page", kept as the window
		/// changes.</summary>
		internal void SetZoom(string text)
		{
			text = (text ?? "").Trim();
			float z;
			if (text == "Page Width" || text == "Whole Page") _fit = text;
			else if (float.TryParse(text.TrimEnd('%'), NumberStyles.Float, CultureInfo.InvariantCulture, out z) && z > 0)
			{
				_fit = null;
				_zoom = Math.Min(z, 1600F) / 100F;
			}
			Relayout();
		}

		internal void SetPagesPerView(int n)
		{
			_perView = n;
			Relayout();
		}

		private int Columns { get { return _perView == 4 ? 2 : _perView == 6 ? 3 : _perView; } }
		private int Rows { get { return _perView == 4 || _perView == 6 ? 2 : 1; } }

		private SizeF PageSizePixels
		{
			get
			{
				SizeF s = _document == null ? new SizeF(816, 1056) : _document.PageSize;
				if (!IsHandleCreated) return s;
				using (Graphics g = CreateGraphics()) return new SizeF(s.Width * g.DpiX / 96F, s.Height * g.DpiY / 96F);
			}
		}

		private void Relayout()
		{
			SizeF p = PageSizePixels;
			if (_fit == "Page Width")
				_zoom = Math.Max(0.05F, (ClientSize.Width - Gap * (Columns + 1) - SystemInformation.VerticalScrollBarWidth) / (p.Width * Columns));
			else if (_fit == "Whole Page")
				_zoom = Math.Max(0.05F, Math.Min((ClientSize.Width - Gap * (Columns + 1)) / (p.Width * Columns), (ClientSize.Height - Gap * (Rows + 1)) / (p.Height * Rows)));
			AutoScrollMinSize = new Size((int)(p.Width * _zoom * Columns) + Gap * (Columns + 1), (int)(p.Height * _zoom * Rows) + Gap * (Rows + 1));
			Invalidate();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			Relayout();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (_fit != null) Relayout();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Count == 0) return;
			Graphics g = e.Graphics;
			SizeF p = PageSizePixels;
			float w = p.Width * _zoom, h = p.Height * _zoom;
			for (int i = 0; i < _perView && _page + i < Count; i++)
			{
				float x = AutoScrollPosition.X + Gap + (i % Columns) * (w + Gap);
				float y = AutoScrollPosition.Y + Gap + (i / Columns) * (h + Gap);
				g.FillRectangle(Brushes.DimGray, x + 3, y + 3, w, h);
				System.Drawing.Drawing2D.GraphicsState s = g.Save();
				g.SetClip(new RectangleF(x, y, w, h));
				// World units of 1/96 inch at this zoom, from this page's corner in pixels.
				g.TranslateTransform(x, y);
				Render.Setup(g, _zoom * g.DpiX / 96F);
				_document.DrawPage(g, _page + i);
				g.Restore(s);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			_drag = e.Location;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Cursor = HandTool ? Cursors.Hand : Cursors.Default;
			if (!HandTool || e.Button != MouseButtons.Left) return;
			Point at = AutoScrollPosition;
			AutoScrollPosition = new Point(-at.X - (e.X - _drag.X), -at.Y - (e.Y - _drag.Y));
			_drag = e.Location;
			Invalidate();
		}

		protected override bool IsInputKey(Keys keyData)
		{
			return keyData == Keys.PageUp || keyData == Keys.PageDown || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.PageDown) GoTo(_page + _perView);
			if (e.KeyCode == Keys.PageUp) GoTo(_page - _perView);
		}
	}

	/// <summary>Shows a report's Document, with its own toolbar.</summary>
	public class PrintViewer : UserControl
	{
		internal static readonly string[] Zooms = { "10%", "25%", "50%", "75%", "100%", "200%", "400%", "800%", "Page Width", "Whole Page" };
		internal readonly PageView View = new PageView();
		internal readonly ToolStrip Bar = new ToolStrip();
		private readonly ToolStripTextBox _pages = new ToolStripTextBox();
		private readonly ToolStripComboBox _zoom = new ToolStripComboBox();
		private string _pagesInfo = "1/1";

		public PrintViewer()
		{
			View.Dock = DockStyle.Fill;
			View.PageChanged += delegate { ShowPageInfo(); };
			string[] tags = { "Print", "Export", "Find", "HandTool", "P1", "P2", "P4", "ZoomUp", "ZoomDown", "PageUp", "PageDown" };
			string[] texts = { "Print", "PDF", "Find", "Hand", "1", "2", "4", "-", "+", "<", ">" };
			for (int i = 0; i < tags.Length; i++)
			{
				ToolStripButton b = new ToolStripButton(texts[i]);
				b.Tag = tags[i];
				b.ToolTipText = tags[i];
				b.Click += delegate(object sender, EventArgs e) { Act((string)((ToolStripItem)sender).Tag); };
				Bar.Items.Add(b);
			}
			_pages.Size = new Size(60, _pages.Height);
			_pages.KeyPress += delegate(object sender, KeyPressEventArgs e) { PagesKeyPress(_pages.Text, e); };
			_zoom.Items.AddRange(Zooms);
			_zoom.SelectedIndexChanged += delegate { View.SetZoom(_zoom.Text); };
			_zoom.KeyPress += delegate(object sender, KeyPressEventArgs e) { if (e.KeyChar == '\r') View.SetZoom(_zoom.Text); };
			Bar.Items.Add(_pages);
			Bar.Items.Add(_zoom);
			Controls.Add(View);
			Controls.Add(Bar);
		}

		/// <summary>The pages to show; null shows none.</summary>
		public ReportDocument Document
		{
			get { return View.Document; }
			set { View.Document = value; ShowPageInfo(); }
		}

		public bool HandToolState
		{
			get { return View.HandTool; }
			set { View.HandTool = value; }
		}

		/// <summary>"page/count".</summary>
		public string PagesInfoText
		{
			get { return _pagesInfo; }
			set { _pagesInfo = value; SetPagesText(value); }
		}

		public int ZoomSelectedIndex
		{
			get { return Array.IndexOf(Zooms, View.Zoom * 100 + "%"); }
			set { if (value >= 0 && value < Zooms.Length) ZoomText = Zooms[value]; }
		}

		public object ZoomSelectedItem
		{
			get { return ZoomText; }
			set { ZoomText = Convert.ToString(value); }
		}

		public string ZoomText
		{
			get { return _zoom.Text; }
			set { _zoom.Text = value; View.SetZoom(value); }
		}

		internal virtual void SetPagesText(string text) { _pages.Text = text; }

		internal void ShowPageInfo()
		{
			PagesInfoText = View.Count == 0 ? "0/0" : (View.Page + 1) + "/" + View.Count;
		}

		/// <summary>Enter in the pages box goes to the page typed.</summary>
		internal void PagesKeyPress(string text, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\r') return;
			int n;
			if (int.TryParse(text.Split('/')[0].Trim(), out n)) View.GoTo(n - 1);
			else ShowPageInfo();
			e.Handled = true;
		}

		/// <summary>What a toolbar button does, by its Tag.</summary>
		internal void Act(string tag)
		{
			switch (tag)
			{
				case "Print":
					if (Document != null) Document.Print(new PrintDialog());
					break;
				case "Export":
					Export();
					break;
				case "Find":
					Find();
					break;
				case "HandTool":
					HandToolState = !HandToolState;
					break;
				case "P1": case "P2": case "P3": case "P4": case "P6":
					View.SetPagesPerView(tag[1] - '0');
					break;
				// The forms' tooltips call ZoomUp "Zoom Out" and ZoomDown "Zoom In".
				case "ZoomUp":
					ZoomText = Math.Max(View.Zoom * 80F, 5F).ToString("0", CultureInfo.InvariantCulture) + "%";
					break;
				case "ZoomDown":
					ZoomText = Math.Min(View.Zoom * 125F, 1600F).ToString("0", CultureInfo.InvariantCulture) + "%";
					break;
				case "PageUp":
					View.GoTo(View.Page - 1);
					break;
				case "PageDown":
					View.GoTo(View.Page + 1);
					break;
			}
		}

		private void Export()
		{
			if (Document == null) return;
			using (SaveFileDialog d = new SaveFileDialog())
			{
				d.Filter = "PDF files (*.pdf)|*.pdf";
				d.DefaultExt = "pdf";
				if (d.ShowDialog(this) != DialogResult.OK) return;
				using (FileStream f = File.Create(d.FileName)) Document.ExportPdf(f);
			}
		}

		/// <summary>Asks for a text and goes to the next page that holds it.</summary>
		private void Find()
		{
			if (Document == null) return;
			using (Form f = new Form())
			{
				TextBox box = new TextBox { Dock = DockStyle.Top };
				Button ok = new Button { Text = "Find Next", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
				f.Text = "Find";
				f.ClientSize = new Size(260, 52);
				f.Controls.Add(box);
				f.Controls.Add(ok);
				f.AcceptButton = ok;
				f.StartPosition = FormStartPosition.CenterParent;
				if (f.ShowDialog(this) != DialogResult.OK || box.Text.Length == 0) return;
				for (int i = 1; i <= View.Count; i++)
				{
					int p = (View.Page + i) % View.Count;
					if (Document.Pages[p].AllText().IndexOf(box.Text, StringComparison.OrdinalIgnoreCase) >= 0)
					{
						View.GoTo(p);
						return;
					}
				}
				MessageBox.Show(this, "\"" + box.Text + "\" was not found.", "Find");
			}
		}
	}

	/// <summary>A window that holds a PrintViewer.</summary>
	public class PrintViewerRibbonStyle : Form
	{
		private readonly PrintViewer _viewer = new PrintViewer();

		public PrintViewerRibbonStyle()
		{
			Text = "Report Viewer";
			ClientSize = new Size(1007, 640);
			StartPosition = FormStartPosition.CenterScreen;
			_viewer.Dock = DockStyle.Fill;
			Controls.Add(_viewer);
		}

		public PrintViewer PrintViewer { get { return _viewer; } }
	}
}
