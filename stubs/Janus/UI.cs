// Stands in for the Janus WinForms suite (Janus.Windows.UI and its Tab, Dock and CommandBars
// namespaces, and Janus.Windows.Ribbon): tabs on TabControl, docking panels on Panel, context
// menus on ContextMenuStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.UI
{
    public enum Appearance { FlatBorderless }
    public enum InheritableBoolean { False }
    public enum Office2007ColorScheme { Custom }
    public enum TriState { False, True }
    public enum VisualStyle { Office2007, Office2003, Office2010, OfficeXP, VS2005 }

    public class UIFormatStyle
    {
        public Color BackColor { get; set; }
        public Color BackColorGradient { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public TriState? FontBold { get; set; }
        public float FontSize { get; set; }
    }
}

namespace Janus.Windows.UI.Tab
{
    public class UITabStateStyles
    {
        public UIFormatStyle DisabledFormatStyle { get; } = new UIFormatStyle();
    }

    public class UITabPage : TabPage
    {
        internal UITab Tab;
        bool tabVisible = true;

        public string Key { get; set; }
        public UIFormatStyle PanelFormatStyle { get; } = new UIFormatStyle();
        public bool Selected => Tab != null && Tab.SelectedTab == this;

        /// <summary>Whether the page has a tab: hidden, it leaves the strip and keeps its place.</summary>
        public bool TabVisible
        {
            get => tabVisible;
            set { tabVisible = value; Tab?.ShowPages(); }
        }
    }

    public class UITabPageCollection
    {
        readonly UITab tab;
        internal readonly List<UITabPage> List = new List<UITabPage>();
        internal UITabPageCollection(UITab tab) { this.tab = tab; }

        public int Count => List.Count;
        public UITabPage this[int index] => List[index];
        public UITabPage this[string key] => List.FirstOrDefault(p => p.Key == key) ?? List.FirstOrDefault(p => p.Name == key);

        public void AddRange(UITabPage[] pages) { foreach (var p in pages) { p.Tab = tab; List.Add(p); } tab.ShowPages(); }

    }

    public class TabEventArgs : EventArgs
    {
        public TabEventArgs(UITabPage page) { Page = page; }
        public UITabPage Page { get; }
    }
    public delegate void TabEventHandler(object sender, TabEventArgs e);

    public class TabCancelEventArgs : CancelEventArgs
    {
        public TabCancelEventArgs(UITabPage page) { Page = page; }
        public UITabPage Page { get; }
    }
    public delegate void TabCancelEventHandler(object sender, TabCancelEventArgs e);

    public class UITab : TabControl, ISupportInitialize
    {
        bool showing;

        public UITab() { TabPages = new UITabPageCollection(this); }

        public new UITabPageCollection TabPages { get; }
        public UITabStateStyles TabsStateStyles { get; } = new UITabStateStyles();
        public int TabStripOffset { get; set; }
        public new UITabPage SelectedTab { get => base.SelectedTab as UITabPage; set { if (value == null || value.TabVisible) base.SelectedTab = value; } }

        public event TabEventHandler SelectedTabChanged;
        public event TabCancelEventHandler ChangingSelectedTab;

        /// <summary>Puts the pages whose tabs are visible on the strip, in their order.</summary>
        internal void ShowPages()
        {
            var selected = SelectedTab;
            showing = true;
            try
            {
                var visible = TabPages.List.Where(p => p.TabVisible).ToList();
                foreach (var p in base.TabPages.Cast<TabPage>().ToList()) if (!visible.Contains(p)) base.TabPages.Remove(p);
                for (int i = 0; i < visible.Count; i++)
                    if (i >= base.TabPages.Count || base.TabPages[i] != visible[i])
                    {
                        if (base.TabPages.Contains(visible[i])) base.TabPages.Remove(visible[i]);
                        base.TabPages.Insert(i, visible[i]);
                    }
                if (selected != null && selected.TabVisible) base.SelectedTab = selected;
            }
            finally { showing = false; }
            if (SelectedTab != selected && SelectedTab != null) SelectedTabChanged?.Invoke(this, new TabEventArgs(SelectedTab));
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (showing || !(e.TabPage is UITabPage page)) return;
            var a = new TabCancelEventArgs(page);
            ChangingSelectedTab?.Invoke(this, a);
            e.Cancel = a.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!showing && SelectedTab != null) SelectedTabChanged?.Invoke(this, new TabEventArgs(SelectedTab));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Janus.Windows.UI.Dock
{
    public enum CaptionDoubleClickAction { MaximizePanel }
    public enum PanelDockStyle { Left }
    public enum PanelGroupStyle { Default, OutlookNavigator, Tab }
    public enum TabAlignment { Top }

    public class PanelTabStateStyles
    {
        public UIFormatStyle FormatStyle { get; } = new UIFormatStyle();
        public UIFormatStyle HotFormatStyle { get; } = new UIFormatStyle();
        public UIFormatStyle PressedFormatStyle { get; } = new UIFormatStyle();
        public UIFormatStyle SelectedFormatStyle { get; } = new UIFormatStyle();
    }

    public class PanelSettings
    {
        public CaptionDoubleClickAction CaptionDoubleClickAction { get; set; }
        public bool CaptionVisible { get; set; } = true;
        public PanelTabStateStyles TabStateStyles { get; } = new PanelTabStateStyles();
    }

    public class PanelActionEventArgs : EventArgs
    {
        public PanelActionEventArgs(UIPanelBase panel) { Panel = panel; }
        public UIPanelBase Panel { get; }
    }
    public delegate void PanelActionEventHandler(object sender, PanelActionEventArgs e);

    public class UIPanelBase : Panel, ISupportInitialize
    {
        public Guid Id { get; set; }
        public bool AutoHide { get; set; }
        public bool AutoHideActive { get; set; }
        public UIPanelManager PanelManager { get; internal set; }
        internal UIPanelGroup Group;
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class UIPanelInnerContainer : Panel { }

    public class UIPanel : UIPanelBase
    {
        UIPanelInnerContainer inner;

        /// <summary>The container of the panel's controls; it fills the panel.</summary>
        public UIPanelInnerContainer InnerContainer
        {
            get => inner;
            set { if (inner != null) Controls.Remove(inner); inner = value; if (value != null) { value.Dock = DockStyle.Fill; Controls.Add(value); } }
        }

        /// <summary>Makes this the selected panel of its group.</summary>
        public void Activate()
        {
            if (Group != null) Group.SelectedPanel = this;
            PanelManager?.OnActivated(this);
        }
    }

    public class UIPanelCollection : IEnumerable<UIPanelBase>
    {
        readonly List<UIPanelBase> list = new List<UIPanelBase>();
        readonly Action<UIPanelBase> added;
        internal UIPanelCollection(Action<UIPanelBase> added) { this.added = added; }
        public int Count => list.Count;
        public UIPanelBase this[int index] => list[index];
        public void Add(UIPanelBase panel) { list.Add(panel); added(panel); }
        public IEnumerator<UIPanelBase> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A group of panels showing one at a time, chosen by a strip of buttons (at the
    /// bottom for the Outlook navigator, at the top as tabs).</summary>
    public class UIPanelGroup : UIPanelBase
    {
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        readonly Panel body = new Panel { Dock = DockStyle.Fill };
        UIPanelBase selected;
        PanelGroupStyle groupStyle;
        bool initializing, selectedWhileInitializing;

        public UIPanelGroup()
        {
            Panels = new UIPanelCollection(AddPanel);
            Controls.Add(body);
            Controls.Add(strip);
        }

        public UIPanelCollection Panels { get; }
        public bool StaticGroup { get; set; }
        public bool AllowOutlookButtonsResize { get; set; }
        public InheritableBoolean AllowResize { get; set; }
        public TabAlignment TabAlignment { get; set; }

        public PanelGroupStyle GroupStyle
        {
            get => groupStyle;
            set
            {
                groupStyle = value;
                strip.Dock = value == PanelGroupStyle.OutlookNavigator ? DockStyle.Bottom : DockStyle.Top;
                strip.FlowDirection = value == PanelGroupStyle.OutlookNavigator ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            }
        }

        public event PanelActionEventHandler SelectedPanelChanged;

        void AddPanel(UIPanelBase p)
        {
            p.Group = this;
            p.PanelManager = PanelManager;
            p.Dock = DockStyle.Fill;
            p.Visible = selected == null;
            body.Controls.Add(p);
            var b = new Button { Text = p.Text, AutoSize = true, FlatStyle = FlatStyle.Flat, Tag = p };
            b.Click += (s, e) => { PanelManager?.OnActivated(p); SelectedPanel = p; };
            p.TextChanged += (s, e) => b.Text = p.Text;
            p.EnabledChanged += (s, e) => b.Enabled = p.Enabled;
            strip.Controls.Add(b);
            if (selected == null) selected = p;
        }

        /// <summary>The panel shown; setting it hides the others.</summary>
        public UIPanelBase SelectedPanel
        {
            get => selected;
            set
            {
                if (value == null) return;
                // chosen while the group is being initialized, the panel is announced when the
                // group is first shown (its form loaded)
                selectedWhileInitializing |= initializing;
                if (value == selected) return;
                selected = value;
                foreach (var p in Panels) p.Visible = p == value;
                if (!initializing) SelectedPanelChanged?.Invoke(this, new PanelActionEventArgs(value));
            }
        }

        public override void BeginInit() { initializing = true; }
        public override void EndInit() { initializing = false; }

        /// <summary>Shown for the first time, the group raises SelectedPanelChanged for a panel
        /// chosen while it was being initialized.</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible || initializing || !selectedWhileInitializing || selected == null) return;
            selectedWhileInitializing = false;
            SelectedPanelChanged?.Invoke(this, new PanelActionEventArgs(selected));
        }

        public void SelectPanel(UIPanelBase panel, bool activate)
        {
            SelectedPanel = panel;
            if (activate) PanelManager?.OnActivated(panel);
        }
    }

    public class UIPanelManager : Component, ISupportInitialize
    {
        readonly Dictionary<Guid, (PanelDockStyle dock, Size size)> docks = new Dictionary<Guid, (PanelDockStyle, Size)>();

        public UIPanelManager() { Panels = new UIPanelCollection(AddPanel); }
        public UIPanelManager(IContainer container) : this() { container?.Add(this); }

        public Control ContainerControl { get; set; }
        public PanelSettings DefaultPanelSettings { get; } = new PanelSettings();
        public UIPanelCollection Panels { get; }
        public UIPanelBase ActivePanel { get; private set; }

        public event PanelActionEventHandler PanelActivated;

        void AddPanel(UIPanelBase p)
        {
            p.PanelManager = this;
            if (p is UIPanelGroup g) foreach (var c in g.Panels) c.PanelManager = this;
            ContainerControl?.Controls.Add(p);
        }

        public void BeginPanelInfo() { docks.Clear(); }

        /// <summary>Docks each top-level panel as its dock info says.</summary>
        public void EndPanelInfo()
        {
            foreach (var p in Panels)
                if (docks.TryGetValue(p.Id, out var d)) { p.Dock = DockStyle.Left; if (d.size.Width > 0) p.Width = d.size.Width; }
        }

        public void AddDockPanelInfo(Guid id, PanelGroupStyle style, PanelDockStyle dock, bool visible, Size size, bool selected) { docks[id] = (dock, size); }
        public void AddDockPanelInfo(Guid id, Guid parentId, int index, bool selected) { }
        public void AddFloatingPanelInfo(Guid id, PanelGroupStyle style, bool visible, Point location, Size size, bool selected) { }
        public void AddFloatingPanelInfo(Guid id, Point location, Size size, bool selected) { }

        /// <summary>The panel of that name, in any group.</summary>
        public UIPanelBase FindPanel(string name)
        {
            foreach (var p in Panels)
            {
                if (p.Name == name) return p;
                if (p is UIPanelGroup g) foreach (var c in g.Panels) if (c.Name == name) return c;
            }
            return null;
        }

        internal void OnActivated(UIPanelBase p)
        {
            ActivePanel = p;
            PanelActivated?.Invoke(this, new PanelActionEventArgs(p));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Janus.Windows.UI.CommandBars
{
    public class UICommand
    {
        public UICommand(string key, string text) { Key = key; Text = text; }
        public string Key { get; }
        public string Text { get; }
    }

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(UICommand command) { Command = command; }
        public UICommand Command { get; }
    }
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public class UICommandCollection : List<UICommand>
    {
        readonly UIContextMenu menu;
        internal UICommandCollection(UIContextMenu menu) { this.menu = menu; }
        public new void Add(UICommand command)
        {
            base.Add(command);
            menu.Items.Add(command.Text, null, (s, e) => menu.OnCommandClick(command));
        }
    }

    /// <summary>A context menu of commands; choosing one raises CommandClick.</summary>
    public class UIContextMenu : ContextMenuStrip
    {
        public UIContextMenu() { Commands = new UICommandCollection(this); }
        public UICommandCollection Commands { get; }
        public UICommandManager CommandManager { get; set; }
        public string Key { get; set; }
        public event CommandEventHandler CommandClick;
        internal void OnCommandClick(UICommand c) { CommandClick?.Invoke(this, new CommandEventArgs(c)); }
    }

    public class UIRebar : Panel, ISupportInitialize
    {
        public UICommandManager CommandManager { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UICommandManager : Component, ISupportInitialize
    {
        public UICommandManager() { }
        public UICommandManager(IContainer container) { container?.Add(this); }
        public Guid Id { get; set; }
        public Control ContainerControl { get; set; }
        public UIRebar TopRebar { get; set; }
        public UIRebar BottomRebar { get; set; }
        public UIRebar LeftRebar { get; set; }
        public UIRebar RightRebar { get; set; }
        public UIContextMenu EditContextMenu { get; } = new UIContextMenu();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Janus.Windows.Ribbon
{
    /// <summary>A ribbon's drop-down command; the program declares fields of it and never creates one.</summary>
    public class DropDownCommand { }
}
