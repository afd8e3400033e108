// Stands in for the dbAutoTrack SmartUI ribbon toolkit (dbAutoTrack.SmartUI): the ribbon, bars, items,
// commands, style manager and enums that the print-viewer forms use, built on standard WinForms
// (ToolStrip and its items), with the members the forms call. Styles are kept but not painted.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using dbAutoTrack.SmartUI.Metro.ColorTables;

namespace dbAutoTrack.SmartUI
{
	public enum eStyle { Office2007Blue, Office2007Black, Office2007Silver, Office2007VistaGlass, Office2010Blue, Office2010Silver, Office2010Black, VisualStudio2010Blue, Windows7Blue, Metro }
	public enum eDotNetBarStyle { Office2010, StyleManagerControlled }
	public enum eButtonStyle { Default, ImageAndText }
	public enum eMenuVisibility { VisibleIfRecentlyUsed, VisibleAlways }
	public enum eItemAlignment { Near, Far }
	public enum eBarType { Toolbar, StatusBar }
	public enum eGrabHandleStyle { None, DoubleLine, ResizeHandle }
	public enum eCornerType { Rounded, Square }
	public enum eVerticalItemsAlignment { Top, Middle, Bottom }
	public enum eOrientation { Horizontal, Vertical }
	public enum eHorizontalItemsAlignment { Left, Center, Right }
	public enum eImagePosition { Left, Top }
	public enum eHotTrackingStyle { Default, Image }
	public enum eShortcut { None, CtrlP, CtrlS, AltF4 }
	public enum eButtonColor { Default, OrangeWithBackground }

	/// <summary>The look of a part of an item or bar; kept, not painted.</summary>
	public class ElementStyle
	{
		public eCornerType CornerType { get; set; }
		public string Class { get; set; }
	}

	public class ItemMargin
	{
		public int Left, Top, Right, Bottom;
	}

	/// <summary>Items of a ribbon, bar or container.</summary>
	public class SubItemsCollection : CollectionBase
	{
		public BaseItem this[int index] { get { return (BaseItem)List[index]; } }
		public void Add(BaseItem item) { List.Add(item); }
		public void AddRange(BaseItem[] items) { foreach (BaseItem i in items) List.Add(i); }
	}

	/// <summary>An item: a button, box, label or container, shown as a ToolStrip item.</summary>
	public abstract class BaseItem
	{
		public string Name { get; set; }
		public virtual string Text { get; set; } = "";
		public object Tag { get; set; }
		public string Tooltip { get; set; }
		public bool Visible { get; set; } = true;
		public bool BeginGroup { get; set; }
		public eItemAlignment ItemAlignment { get; set; }
		public SubItemsCollection SubItems { get; } = new SubItemsCollection();

		public event EventHandler Click;
		public event MouseEventHandler MouseUp;

		/// <summary>The WinForms items that show this one; a menu item when in a drop-down.</summary>
		internal virtual IEnumerable<ToolStripItem> Build(ImageList images, bool menu)
		{
			ToolStripItem t = menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
			Wire(t, images);
			yield return t;
		}

		protected void Wire(ToolStripItem t, ImageList images)
		{
			// A button with no text shows its tooltip beside its image, which may be blank.
			t.Text = Regex.Replace(string.IsNullOrEmpty(Text) ? Tooltip ?? "" : Text, "<[^>]*>", "");
			t.ToolTipText = Tooltip;
			t.Visible = Visible;
			t.Tag = this;
			if (ItemAlignment == eItemAlignment.Far) t.Alignment = ToolStripItemAlignment.Right;
			t.Click += delegate { OnClick(); };
			t.MouseUp += delegate(object sender, MouseEventArgs e) { if (MouseUp != null) MouseUp(this, e); };
		}

		internal virtual void OnClick() { if (Click != null) Click(this, EventArgs.Empty); }

		internal static void AddTo(ToolStripItemCollection to, SubItemsCollection items, ImageList images, bool menu)
		{
			foreach (BaseItem i in items)
			{
				if (i.BeginGroup && to.Count > 0) to.Add(menu ? (ToolStripItem)new ToolStripSeparator() : new ToolStripSeparator());
				foreach (ToolStripItem t in i.Build(images, menu)) to.Add(t);
			}
		}
	}

	public interface ICommandSource
	{
		Command Command { get; set; }
		object CommandParameter { get; set; }
	}

	/// <summary>Fires Executed when an item bound to it is clicked; the item is the sender.</summary>
	public class Command : Component
	{
		public Command(IContainer container) { if (container != null) container.Add(this); }

		public string Name { get; set; }
		public bool Checked { get; set; }
		public event EventHandler Executed;

		internal void Execute(object source) { if (Executed != null) Executed(source, EventArgs.Empty); }
	}

	public class ButtonItem : BaseItem, ICommandSource
	{
		private ToolStripItem _item;
		private bool _checked;

		public Command Command { get; set; }
		public object CommandParameter { get; set; }
		public int ImageIndex { get; set; } = -1;
		public Image Image { get; set; }
		public string OptionGroup { get; set; }
		public Size FixedSize { get; set; }
		public int SubItemsExpandWidth { get; set; }
		public eButtonStyle ButtonStyle { get; set; }
		public eImagePosition ImagePosition { get; set; }
		public eButtonColor ColorTable { get; set; }
		public bool AutoExpandOnClick { get; set; }
		public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();

		public bool Checked
		{
			get { return _checked; }
			set
			{
				_checked = value;
				if (_item is ToolStripButton) ((ToolStripButton)_item).Checked = value;
				if (_item is ToolStripMenuItem) ((ToolStripMenuItem)_item).Checked = value;
			}
		}

		internal override IEnumerable<ToolStripItem> Build(ImageList images, bool menu)
		{
			if (menu) _item = new ToolStripMenuItem();
			else if (SubItems.Count > 0) _item = new ToolStripDropDownButton();
			else _item = new ToolStripButton();
			Wire(_item, images);
			_item.Image = Image ?? (images != null && ImageIndex >= 0 && ImageIndex < images.Images.Count ? images.Images[ImageIndex] : null);
			ToolStripDropDownItem drop = _item as ToolStripDropDownItem;
			if (drop != null) AddTo(drop.DropDownItems, SubItems, images, true);
			ToolStripMenuItem mi = _item as ToolStripMenuItem;
			if (mi != null)
				foreach (eShortcut s in Shortcuts)
					mi.ShortcutKeys = s == eShortcut.CtrlP ? Keys.Control | Keys.P : s == eShortcut.CtrlS ? Keys.Control | Keys.S : Keys.Alt | Keys.F4;
			Checked = _checked;
			yield return _item;
		}

		/// <summary>Clicking checks the item within its option group, fires Click, then runs its
		/// command with the item as sender.</summary>
		internal override void OnClick()
		{
			if (!string.IsNullOrEmpty(OptionGroup)) Checked = true;
			base.OnClick();
			if (Command != null) Command.Execute(this);
		}
	}

	public class RibbonTabItem : ButtonItem
	{
		public RibbonPanel Panel { get; set; }
	}

	public class Office2007StartButton : ButtonItem
	{
		public bool BackstageTabEnabled { get; set; }
		public bool CanCustomize { get; set; }
		public eHotTrackingStyle HotTrackingStyle { get; set; }
		public int ImagePaddingHorizontal { get; set; }
		public int ImagePaddingVertical { get; set; }
		public bool ShowSubItems { get; set; }
	}

	public class ColorPreviewEventArgs : EventArgs
	{
		public ColorPreviewEventArgs(Color color) { Color = color; }
		public Color Color { get; private set; }
	}

	public delegate void ColorPreviewEventHandler(object sender, ColorPreviewEventArgs e);

	/// <summary>Opens a colour dialog: ExpandChange on opening and closing, the picked colour
	/// previewed and selected, then the command run.</summary>
	public class ColorPickerDropDown : ButtonItem
	{
		public bool Expanded { get; private set; }
		public Color SelectedColor { get; private set; }
		public event EventHandler SelectedColorChanged;
		public event ColorPreviewEventHandler ColorPreview;
		public event EventHandler ExpandChange;

		internal override void OnClick()
		{
			Expanded = true;
			if (ExpandChange != null) ExpandChange(this, EventArgs.Empty);
			bool picked = false;
			using (ColorDialog d = new ColorDialog())
			{
				if (d.ShowDialog() == DialogResult.OK)
				{
					if (ColorPreview != null) ColorPreview(this, new ColorPreviewEventArgs(d.Color));
					SelectedColor = d.Color;
					if (SelectedColorChanged != null) SelectedColorChanged(this, EventArgs.Empty);
					picked = true;
				}
			}
			Expanded = false;
			if (ExpandChange != null) ExpandChange(this, EventArgs.Empty);
			if (picked && Command != null) Command.Execute(this);
		}
	}

	/// <summary>An on/off switch that runs its command when flipped.</summary>
	public class SwitchButtonItem : BaseItem
	{
		private bool _on;

		public int ButtonWidth { get; set; }
		public int ButtonHeight { get; set; }
		public int SwitchWidth { get; set; }
		public ItemMargin Margin { get; } = new ItemMargin();
		public Command Command { get; set; }
		public string OnText { get; set; }
		public string OffText { get; set; }

		internal override IEnumerable<ToolStripItem> Build(ImageList images, bool menu)
		{
			ToolStripButton b = new ToolStripButton();
			Wire(b, images);
			b.Text = _on ? OnText : OffText;
			b.Click += delegate
			{
				_on = !_on;
				b.Text = _on ? OnText : OffText;
				if (Command != null) Command.Execute(this);
			};
			yield return b;
		}
	}

	public class TextBoxItem : BaseItem
	{
		private readonly ToolStripTextBox _box = new ToolStripTextBox();

		public TextBoxItem()
		{
			_box.KeyPress += delegate(object sender, KeyPressEventArgs e) { if (KeyPress != null) KeyPress(this, e); };
		}

		public override string Text { get { return _box.Text; } set { _box.Text = value; } }
		public int TextBoxWidth { get { return _box.Width; } set { _box.Size = new Size(value, _box.Height); } }
		public event KeyPressEventHandler KeyPress;

		internal override IEnumerable<ToolStripItem> Build(ImageList images, bool menu)
		{
			_box.ToolTipText = Tooltip;
			_box.Visible = Visible;
			yield return _box;
		}
	}

	public class LabelItem : BaseItem
	{
		public int PaddingLeft { get; set; }

		internal override IEnumerable<ToolStripItem> Build(ImageList images, bool menu)
		{
			ToolStripLabel l = new ToolStripLabel();
			Wire(l, images);
			l.Padding = new Padding(PaddingLeft, 0, 0, 0);
			yield return l;
		}
	}

	/// <summary>Hosts a control, such as the zoom box, among the items.</summary>
	public class ControlContainerItem : BaseItem
	{
		public Control Control { get; set; }
		public bool AllowItemResize { get; set; }
		public eMenuVisibility MenuVisibility { get; set; }

		internal override IEnumerable<ToolStripItem> Build(ImageList images, bool menu)
		{
			if (Control == null) yield break;
			if (Control.Parent != null) Control.Parent.Controls.Remove(Control);
			yield return new ToolStripControlHost(Control);
		}
	}

	/// <summary>Groups items; they show in its place.</summary>
	public class ItemContainer : BaseItem
	{
		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public ElementStyle TitleStyle { get; } = new ElementStyle();
		public Size MinimumSize { get; set; }
		public eOrientation LayoutOrientation { get; set; }
		public int ItemSpacing { get; set; }
		public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
		public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }

		internal override IEnumerable<ToolStripItem> Build(ImageList images, bool menu)
		{
			foreach (BaseItem i in SubItems)
				foreach (ToolStripItem t in i.Build(images, menu)) yield return t;
		}
	}

	/// <summary>A control showing its items on a ToolStrip, built when it is first shown.</summary>
	public class ItemBar : Control
	{
		internal readonly ToolStrip Strip = new ToolStrip();
		private bool _built;

		public ItemBar()
		{
			Strip.Dock = DockStyle.Fill;
			Strip.GripStyle = ToolStripGripStyle.Hidden;
			Controls.Add(Strip);
		}

		public SubItemsCollection Items { get; } = new SubItemsCollection();
		public ImageList Images { get; set; }
		public eDotNetBarStyle Style { get; set; }

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (_built) return;
			_built = true;
			BaseItem.AddTo(Strip.Items, Items, Images, false);
		}
	}

	public class Bar : ItemBar, ISupportInitialize
	{
		public bool AntiAlias { get; set; }
		public bool Stretch { get; set; }
		public bool RoundCorners { get; set; }
		public eBarType BarType { get; set; }
		public eGrabHandleStyle GrabHandleStyle { get; set; }
		public int PaddingLeft { get; set; }
		public int PaddingTop { get; set; }
		public int PaddingRight { get; set; }
		public int PaddingBottom { get; set; }

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	/// <summary>A group of the ribbon, with its title under its items.</summary>
	public class RibbonBar : ItemBar
	{
		private readonly Label _title = new Label();

		public RibbonBar()
		{
			Strip.LayoutStyle = ToolStripLayoutStyle.Flow;
			_title.Dock = DockStyle.Bottom;
			_title.TextAlign = ContentAlignment.MiddleCenter;
			_title.Height = 16;
			Controls.Add(_title);
		}

		public override string Text { get { return base.Text; } set { base.Text = value; _title.Text = value; } }
		public bool TitleVisible { get { return _title.Visible; } set { _title.Visible = value; } }
		public bool AutoOverflowEnabled { get; set; }
		public bool ContainerControlProcessDialogKey { get; set; }
		public bool ResizeItemsToFit { get; set; }
		/// <summary>The toolkit's licence field: kept as set.</summary>
		public string LicenseKey { get; set; }
		public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
		public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
		public ElementStyle TitleStyle { get; } = new ElementStyle();
		public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
	}

	/// <summary>The page of a ribbon tab, holding its RibbonBars.</summary>
	public class RibbonPanel : Panel
	{
		public eDotNetBarStyle ColorSchemeStyle { get; set; }
		public ElementStyle Style { get; } = new ElementStyle();
		public ElementStyle StyleMouseDown { get; } = new ElementStyle();
		public ElementStyle StyleMouseOver { get; } = new ElementStyle();
	}

	public class RibbonSystemText
	{
		public string MaximizeRibbonText { get; set; }
		public string MinimizeRibbonText { get; set; }
		public string QatAddItemText { get; set; }
		public string QatCustomizeMenuLabel { get; set; }
		public string QatCustomizeText { get; set; }
		public string QatDialogAddButton { get; set; }
		public string QatDialogCancelButton { get; set; }
		public string QatDialogCaption { get; set; }
		public string QatDialogCategoriesLabel { get; set; }
		public string QatDialogOkButton { get; set; }
		public string QatDialogPlacementCheckbox { get; set; }
		public string QatDialogRemoveButton { get; set; }
		public string QatPlaceAboveRibbonText { get; set; }
		public string QatPlaceBelowRibbonText { get; set; }
		public string QatRemoveItemText { get; set; }
	}

	/// <summary>The ribbon: a strip with the quick-access items, the tabs and the right-hand
	/// items, over the selected tab's panel; collapsed, only the strip shows.</summary>
	public class RibbonControl : ItemBar
	{
		private bool _expanded = true;
		private int _height;

		public RibbonControl()
		{
			Strip.Dock = DockStyle.Top;
		}

		public SubItemsCollection QuickToolbarItems { get; } = new SubItemsCollection();
		public RibbonSystemText SystemText { get; } = new RibbonSystemText();
		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public Font RibbonStripFont { get { return Strip.Font; } set { Strip.Font = value; } }
		public Font KeyTipsFont { get; set; }
		public bool CaptionVisible { get; set; }
		public int TabGroupHeight { get; set; }

		public bool Expanded
		{
			get { return _expanded; }
			set
			{
				if (_expanded == value) return;
				_expanded = value;
				if (!value) _height = Height;
				foreach (Control c in Controls) if (c is RibbonPanel) c.Visible = value;
				Height = value ? _height : Strip.Height;
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			// The panel fills what the strip leaves, so it docks last.
			if (e.Control is RibbonPanel) Controls.SetChildIndex(e.Control, 0);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			if (Strip.Items.Count == 0) BaseItem.AddTo(Strip.Items, QuickToolbarItems, Images, false);
			base.OnHandleCreated(e);
			foreach (ToolStripItem t in Strip.Items)
			{
				RibbonTabItem tab = t.Tag as RibbonTabItem;
				if (tab != null) t.Click += delegate { Select(tab); };
			}
		}

		private void Select(RibbonTabItem tab)
		{
			foreach (BaseItem i in Items)
			{
				RibbonTabItem other = i as RibbonTabItem;
				if (other == null) continue;
				other.Checked = other == tab;
				if (other.Panel != null) other.Panel.Visible = other == tab && _expanded;
			}
		}
	}

	public class RibbonForm : Form
	{
		public bool EnableGlass { get; set; }

		/// <summary>The form's ribbon.</summary>
		public RibbonControl RibbonControl
		{
			get
			{
				foreach (Control c in Controls) if (c is RibbonControl) return (RibbonControl)c;
				return null;
			}
		}
	}

	public class OfficeForm : Form
	{
		public bool EnableGlass { get; set; }
	}

	/// <summary>The application's style; forms read and change it.</summary>
	public class StyleManager : Component
	{
		public StyleManager(IContainer container) { if (container != null) container.Add(this); }

		public static eStyle Style { get; set; }
		public static Color ColorTint { get; set; }
		public static MetroColorGeneratorParameters MetroColorGeneratorParameters { get; set; }

		public static void ChangeStyle(eStyle style, Color tint)
		{
			Style = style;
			ColorTint = tint;
		}

		public eStyle ManagerStyle { get { return Style; } set { Style = value; } }
		public MetroColorGeneratorParameters MetroColorParameters { get { return MetroColorGeneratorParameters; } set { MetroColorGeneratorParameters = value; } }
	}

	/// <summary>The report viewer without a toolbar of its own: the form's ribbon items drive
	/// it through the handlers below.</summary>
	public class PrintViewerRibbonStyle : dbAutoTrack.DataReports.Viewer.PrintViewer
	{
		public PrintViewerRibbonStyle()
		{
			Bar.Visible = false;
		}

		public ButtonItem HandTool { get; set; }
		public TextBoxItem TextBoxPages { get; set; }
		public dbAutoTrack.SmartUI.Controls.ComboBoxEx ComboBoxZoom { get; set; }

		internal override void SetPagesText(string text)
		{
			base.SetPagesText(text);
			if (TextBoxPages != null) TextBoxPages.Text = text;
		}

		/// <summary>Acts on the clicked item's Tag: Print, Export, Find, HandTool, P1 to P6,
		/// ZoomUp, ZoomDown, PageUp, PageDown.</summary>
		public void ViewerToolbar_Click(object sender, EventArgs e)
		{
			BaseItem item = sender as BaseItem;
			if (item == null) return;
			Act(item.Tag as string);
			if ("HandTool".Equals(item.Tag) && HandTool != null) HandTool.Checked = HandToolState;
			if (ComboBoxZoom != null && ((item.Tag as string) ?? "").StartsWith("Zoom")) ComboBoxZoom.Text = ZoomText;
		}

		public void cbxZoomSelectedIndexChanged(object sender, EventArgs e)
		{
			if (ComboBoxZoom != null) ZoomText = ComboBoxZoom.Text;
		}

		public void cbxZoomKeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r' && ComboBoxZoom != null) ZoomText = ComboBoxZoom.Text;
		}

		public void PageUpMouseUp(object sender, MouseEventArgs e) { Act("PageUp"); }

		public void PageDownMouseUp(object sender, MouseEventArgs e) { Act("PageDown"); }

		public void txtPagesKeyPress(object sender, KeyPressEventArgs e)
		{
			if (TextBoxPages != null) PagesKeyPress(TextBoxPages.Text, e);
		}

		/// <summary>Takes the style manager's tint as the background.</summary>
		public void SetStyle()
		{
			View.BackColor = StyleManager.ColorTint.IsEmpty ? SystemColors.ControlDark : StyleManager.ColorTint;
		}
	}
}

namespace dbAutoTrack.SmartUI.Controls
{
	public class ComboBoxEx : ComboBox
	{
		public dbAutoTrack.SmartUI.eDotNetBarStyle Style { get; set; }
	}
}

namespace dbAutoTrack.SmartUI.Metro.ColorTables
{
	/// <summary>The canvas and base colours a Metro colour table is made from.</summary>
	public class MetroColorGeneratorParameters
	{
		public MetroColorGeneratorParameters(Color canvas, Color baseColor) { CanvasColor = canvas; BaseColor = baseColor; }

		internal Color CanvasColor { get; private set; }
		internal Color BaseColor { get; private set; }

		public static MetroColorGeneratorParameters Default { get { return new MetroColorGeneratorParameters(Color.White, Color.FromArgb(43, 87, 154)); } }
		public static MetroColorGeneratorParameters DarkBlue { get { return new MetroColorGeneratorParameters(Color.White, Color.FromArgb(0, 51, 102)); } }
	}
}
