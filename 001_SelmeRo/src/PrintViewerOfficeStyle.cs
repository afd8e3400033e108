/*
 * Hosts a ribbon-style print viewer between a toolbar and a status bar, and lets the user change
 * the visual style or colour tint. The constructor builds the designer controls first, then
 * creates the viewer and routes the toolbar, zoom combo and page box events to the viewer's own
 * handlers. Style menu items share one command whose parameter is either a style name or a colour.
 * The custom colour picker previews tints live and uses m_ColorSelected and m_BaseStyle to restore
 * the earlier look when it closes without a choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Imaging;
using dbAutoTrack.SmartUI;
using dbAutoTrack.SmartUI.LockedUpdate;
using dbAutoTrack.SmartUI.Metro;

using dbAutoTrack.SmartUI.Text;


public class PrintViewerOfficeStyle : OfficeForm
{
    
    /// <summary>
    /// Created in IntializePrintViewer rather than InitializeComponent, so it stays null until the
    /// constructor's second call.
    /// </summary>
    private dbAutoTrack.SmartUI.PrintViewerRibbonStyle printViewer1;
    /// <summary>
    /// Cleared when the custom picker opens and set once a colour is chosen; read on close to
    /// decide whether to undo the preview.
    /// </summary>
    private bool m_ColorSelected = false;

    private System.ComponentModel.IContainer components;
    internal System.Windows.Forms.ImageList ImageList1;
    private dbAutoTrack.SmartUI.Bar barToolBar;
    private dbAutoTrack.SmartUI.Controls.ComboBoxEx cbxZoom;
    private dbAutoTrack.SmartUI.ButtonItem biPrint;
    private dbAutoTrack.SmartUI.ButtonItem biExport;
    private dbAutoTrack.SmartUI.ButtonItem biFind;
    private dbAutoTrack.SmartUI.ButtonItem biHandTool;
    private dbAutoTrack.SmartUI.ButtonItem biP1;
    private dbAutoTrack.SmartUI.ButtonItem biP2;
    private dbAutoTrack.SmartUI.ButtonItem biP3;
    private dbAutoTrack.SmartUI.ButtonItem biP4;
    private dbAutoTrack.SmartUI.ButtonItem biP6;
    private dbAutoTrack.SmartUI.ButtonItem biZoomDown;
    private dbAutoTrack.SmartUI.ButtonItem biZoomUp;
    private dbAutoTrack.SmartUI.ControlContainerItem cbxZoomHolder;
    private dbAutoTrack.SmartUI.ButtonItem biPageUp;
    private dbAutoTrack.SmartUI.ButtonItem biPageDown;
    private dbAutoTrack.SmartUI.TextBoxItem tbxPages;
    private dbAutoTrack.SmartUI.StyleManager styleManager1;
    private dbAutoTrack.SmartUI.Command commandSetStyle;
    private dbAutoTrack.SmartUI.ButtonItem biChangeStyle;
    private dbAutoTrack.SmartUI.ButtonItem miStyleMetro;
    private dbAutoTrack.SmartUI.ButtonItem miStyleOffice2010Blue;
    private dbAutoTrack.SmartUI.ButtonItem miStyleOffice2010Silver;
    private dbAutoTrack.SmartUI.ButtonItem miStyleOffice2010Black;
    private dbAutoTrack.SmartUI.ButtonItem miStyleVS2010;
    private dbAutoTrack.SmartUI.ButtonItem miStyleWindows7;
    private dbAutoTrack.SmartUI.ButtonItem miStyleOffice2007Blue;
    private dbAutoTrack.SmartUI.ButtonItem miStyleOffice2007Black;
    private dbAutoTrack.SmartUI.ButtonItem miStyleOffice2007Silver;
    private dbAutoTrack.SmartUI.ButtonItem miStyleVistaGlass;
    private dbAutoTrack.SmartUI.ColorPickerDropDown miStyleCustom;
    private dbAutoTrack.SmartUI.Bar StatusBar;
    private dbAutoTrack.SmartUI.LabelItem lblStatus;
    /// <summary>
    /// Overwritten with the current style each time the custom picker opens, and restored if it
    /// closes with no colour chosen.
    /// </summary>
    private eStyle m_BaseStyle = eStyle.Office2010Silver;
    Font defaultMenuFont = new Font("Segoe UI", 9.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
    Font metroMenuFont = new Font("Segoe UI", 9.25f, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));

    public PrintViewerOfficeStyle()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        // Must follow InitializeComponent because it reads biHandTool, tbxPages and cbxZoom and
        // subscribes to their events; reversed, those fields would still be null.
        IntializePrintViewer();
    }

    /// <summary>
    /// Callers assign the report through this, since the viewer starts with Document set to null.
    /// </summary>
    public dbAutoTrack.SmartUI.PrintViewerRibbonStyle PrintViewer
    {
        get { return printViewer1; }
    }

    private void IntializePrintViewer()
    {
        // Paired with ResumeLayout(false) at the end so docking is not recalculated for every
        // property set.
        SuspendLayout();
        this.printViewer1 = new dbAutoTrack.SmartUI.PrintViewerRibbonStyle();

        this.printViewer1.BackColor = System.Drawing.SystemColors.ControlDark;
        this.printViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.printViewer1.Document = null;
        this.printViewer1.HandToolState = false;
        this.printViewer1.Location = new System.Drawing.Point(0, 33);
        this.printViewer1.Name = "printViewer1";
        this.printViewer1.PagesInfoText = "1/1";
        this.printViewer1.Size = new System.Drawing.Size(1007, 610);
        this.printViewer1.TabIndex = 2;
        // Index 4 matches "100%" in cbxZoom's list (10%, 25%, 50%, 75%, 100%), keeping the index,
        // item and text consistent.
        this.printViewer1.ZoomSelectedIndex = 4;
        this.printViewer1.ZoomSelectedItem = "100%";
        this.printViewer1.ZoomText = "100%";
        // Gives the viewer references to the toolbar's hand tool button, page box and zoom combo.
        printViewer1.HandTool = this.biHandTool;
        printViewer1.TextBoxPages = tbxPages;
        printViewer1.ComboBoxZoom = this.cbxZoom;
        // These eleven buttons share one viewer handler. They carry distinct Tag values ("Print",
        // "P1", "ZoomDown" and so on), while biHandTool's Tag is empty.
        this.biPrint.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);
        this.biExport.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);
        this.biFind.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);
        this.biHandTool.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);
        this.biP1.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);
        this.biP2.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);
        this.biP3.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);
        this.biP4.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);
        this.biP6.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);
        this.biZoomDown.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);
        this.biZoomUp.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);
        // Set before SelectedIndexChanged is subscribed, so this initial selection does not reach
        // the viewer's handler.
        this.cbxZoom.SelectedIndex = 4;
        this.cbxZoom.SelectedIndexChanged += new System.EventHandler(printViewer1.cbxZoomSelectedIndexChanged);
        this.cbxZoom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(printViewer1.cbxZoomKeyPress);
        // Page buttons use MouseUp rather than Click.
        this.biPageUp.MouseUp += new MouseEventHandler(printViewer1.PageUpMouseUp);
        this.biPageDown.MouseUp += new MouseEventHandler(printViewer1.PageDownMouseUp);
        tbxPages.KeyPress += new System.Windows.Forms.KeyPressEventHandler(printViewer1.txtPagesKeyPress);
        this.Controls.Add(this.printViewer1);
        // Index 0 puts the fill-docked viewer at the front of the z-order. WinForms docks in
        // reverse z-order, so the top and bottom bars claim their space first and the viewer fills
        // the rest.
        Controls.SetChildIndex(this.printViewer1, 0);
        ResumeLayout(false);
    }
    void commandSetStyle_Executed(object sender, EventArgs e)
    {
        ICommandSource cs = sender as ICommandSource;
        // Named style menu items carry a string such as "Office2010Blue", while the custom picker
        // carries a Color once one is selected.
        if (cs.CommandParameter is string)
        {
            // The parameter text must match an eStyle member name exactly, e.g. "Windows7Blue"
            // becomes eStyle.Windows7Blue.
            eStyle style = (eStyle)Enum.Parse(typeof(eStyle), cs.CommandParameter.ToString());
            if (style == eStyle.Metro)
            {
                // Glass is turned off for Metro and turned back on when a later choice leaves
                // Metro.
                this.EnableGlass = false;
                StyleManager.MetroColorGeneratorParameters = dbAutoTrack.SmartUI.Metro.ColorTables.MetroColorGeneratorParameters.DarkBlue;
                StyleManager.Style = eStyle.Metro;
            }
            else
            {
                if (StyleManager.Style == eStyle.Metro)
                    this.EnableGlass = true;
                // Color.Empty applies the style with no tint.
                StyleManager.ChangeStyle(style, Color.Empty);
            }
        }
        else if (cs.CommandParameter is Color)
        {
            // Under Metro a colour regenerates the palette from white and the chosen colour; other
            // styles only get a tint.
            if (StyleManager.Style == eStyle.Metro)
                StyleManager.MetroColorGeneratorParameters = new dbAutoTrack.SmartUI.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, (Color)cs.CommandParameter);
            else
                StyleManager.ColorTint = (Color)cs.CommandParameter;
        }
        // Runs after either branch so the viewer repaints to match the new style.
        printViewer1.SetStyle();
    }

    private void buttonStyleCustom_ExpandChange(object sender, EventArgs e)
    {
        // Expanded is true when the picker opens, so the style in force before any preview is
        // captured here.
        if (miStyleCustom.Expanded)
        {
            m_ColorSelected = false;
            m_BaseStyle = StyleManager.Style;
        }
        else
        {
            // Closing with no colour chosen undoes the tints applied by ColorPreview.
            if (!m_ColorSelected)
            {
                if (StyleManager.Style == eStyle.Metro)
                {
                    // Metro falls back to the default palette, because only the style is
                    // remembered, not the earlier Metro parameters.
                    StyleManager.MetroColorGeneratorParameters = dbAutoTrack.SmartUI.Metro.ColorTables.MetroColorGeneratorParameters.Default;
                }
                else
                    StyleManager.ChangeStyle(m_BaseStyle, Color.Empty);
            }
        }
    }

    /// <summary>
    /// Applies each hovered colour at once; the change stays only if a colour is then selected.
    /// </summary>
    private void buttonStyleCustom_ColorPreview(object sender, ColorPreviewEventArgs e)
    {
        if (StyleManager.Style == eStyle.Metro)
        {
            System.Drawing.Color baseColor = e.Color;
            StyleManager.MetroColorGeneratorParameters = new dbAutoTrack.SmartUI.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, baseColor);
            
        }
        else
            StyleManager.ColorTint = e.Color;
    }

    /// <summary>
    /// Setting the flag stops ExpandChange from reverting the preview.
    /// </summary>
    private void buttonStyleCustom_SelectedColorChanged(object sender, EventArgs e)
    {
        m_ColorSelected = true;
        // Setting the colour as the parameter makes commandSetStyle_Executed take its Color
        // branch.
        miStyleCustom.CommandParameter = miStyleCustom.SelectedColor;
    }

    private void PrintViewerOfficeStyle_Load(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// The components container holds ImageList1, commandSetStyle and styleManager1, so disposing
    /// it releases them; the base call disposes the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintViewerOfficeStyle));
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barToolBar = new dbAutoTrack.SmartUI.Bar();
            this.cbxZoom = new dbAutoTrack.SmartUI.Controls.ComboBoxEx();
            this.biPrint = new dbAutoTrack.SmartUI.ButtonItem();
            this.biExport = new dbAutoTrack.SmartUI.ButtonItem();
            this.biFind = new dbAutoTrack.SmartUI.ButtonItem();
            this.biHandTool = new dbAutoTrack.SmartUI.ButtonItem();
            this.biP1 = new dbAutoTrack.SmartUI.ButtonItem();
            this.biP2 = new dbAutoTrack.SmartUI.ButtonItem();
            this.biP3 = new dbAutoTrack.SmartUI.ButtonItem();
            this.biP4 = new dbAutoTrack.SmartUI.ButtonItem();
            this.biP6 = new dbAutoTrack.SmartUI.ButtonItem();
            this.biZoomDown = new dbAutoTrack.SmartUI.ButtonItem();
            this.biZoomUp = new dbAutoTrack.SmartUI.ButtonItem();
            this.cbxZoomHolder = new dbAutoTrack.SmartUI.ControlContainerItem();
            this.biPageUp = new dbAutoTrack.SmartUI.ButtonItem();
            this.biPageDown = new dbAutoTrack.SmartUI.ButtonItem();
            this.tbxPages = new dbAutoTrack.SmartUI.TextBoxItem();
            this.biChangeStyle = new dbAutoTrack.SmartUI.ButtonItem();
            this.miStyleMetro = new dbAutoTrack.SmartUI.ButtonItem();
            this.commandSetStyle = new dbAutoTrack.SmartUI.Command(this.components);
            this.miStyleOffice2010Blue = new dbAutoTrack.SmartUI.ButtonItem();
            this.miStyleOffice2010Silver = new dbAutoTrack.SmartUI.ButtonItem();
            this.miStyleOffice2010Black = new dbAutoTrack.SmartUI.ButtonItem();
            this.miStyleVS2010 = new dbAutoTrack.SmartUI.ButtonItem();
            this.miStyleWindows7 = new dbAutoTrack.SmartUI.ButtonItem();
            this.miStyleOffice2007Blue = new dbAutoTrack.SmartUI.ButtonItem();
            this.miStyleOffice2007Black = new dbAutoTrack.SmartUI.ButtonItem();
            this.miStyleOffice2007Silver = new dbAutoTrack.SmartUI.ButtonItem();
            this.miStyleVistaGlass = new dbAutoTrack.SmartUI.ButtonItem();
            this.miStyleCustom = new dbAutoTrack.SmartUI.ColorPickerDropDown();
            this.styleManager1 = new dbAutoTrack.SmartUI.StyleManager(this.components);
            this.StatusBar = new dbAutoTrack.SmartUI.Bar();
            this.lblStatus = new dbAutoTrack.SmartUI.LabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.barToolBar)).BeginInit();
            this.barToolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "");
            this.ImageList1.Images.SetKeyName(1, "");
            this.ImageList1.Images.SetKeyName(2, "");
            this.ImageList1.Images.SetKeyName(3, "");
            this.ImageList1.Images.SetKeyName(4, "");
            this.ImageList1.Images.SetKeyName(5, "");
            this.ImageList1.Images.SetKeyName(6, "");
            this.ImageList1.Images.SetKeyName(7, "");
            this.ImageList1.Images.SetKeyName(8, "");
            this.ImageList1.Images.SetKeyName(9, "");
            this.ImageList1.Images.SetKeyName(10, "");
            this.ImageList1.Images.SetKeyName(11, "");
            this.ImageList1.Images.SetKeyName(12, "");
            // 
            // barToolBar
            // 
            this.barToolBar.AntiAlias = true;
            this.barToolBar.Controls.Add(this.cbxZoom);
            this.barToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.barToolBar.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barToolBar.Images = this.ImageList1;
            this.barToolBar.Items.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
            this.biPrint,
            this.biExport,
            this.biFind,
            this.biHandTool,
            this.biP1,
            this.biP2,
            this.biP3,
            this.biP4,
            this.biP6,
            this.biZoomDown,
            this.biZoomUp,
            this.cbxZoomHolder,
            this.biPageUp,
            this.biPageDown,
            this.tbxPages,
            this.biChangeStyle});
            this.barToolBar.Location = new System.Drawing.Point(0, 0);
            this.barToolBar.Name = "barToolBar";
            this.barToolBar.PaddingBottom = 2;
            this.barToolBar.PaddingLeft = 24;
            this.barToolBar.PaddingRight = 25;
            this.barToolBar.PaddingTop = 2;
            this.barToolBar.RoundCorners = false;
            this.barToolBar.Size = new System.Drawing.Size(1007, 33);
            this.barToolBar.Stretch = true;
            this.barToolBar.Style = dbAutoTrack.SmartUI.eDotNetBarStyle.StyleManagerControlled;
            this.barToolBar.TabIndex = 1;
            this.barToolBar.TabStop = false;
            this.barToolBar.Text = "barToolBar";
            // 
            // cbxZoom
            // 
            this.cbxZoom.DisplayMember = "Text";
            this.cbxZoom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxZoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxZoom.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxZoom.FormattingEnabled = true;
            this.cbxZoom.IntegralHeight = false;
            this.cbxZoom.ItemHeight = 19;
            this.cbxZoom.Items.AddRange(new object[] {
            "10%",
            "25%",
            "50%",
            "75%",
            "100%",
            "200%",
            "400%",
            "800%",
            "Page Width",
            "Whole Page"});
            this.cbxZoom.Location = new System.Drawing.Point(384, 4);
            this.cbxZoom.Name = "cbxZoom";
            this.cbxZoom.Size = new System.Drawing.Size(120, 25);
            this.cbxZoom.Style = dbAutoTrack.SmartUI.eDotNetBarStyle.StyleManagerControlled;
            this.cbxZoom.TabIndex = 0;
            this.cbxZoom.Tag = "Zoom";
            this.cbxZoom.Visible = false;
            // 
            // biPrint
            // 
            this.biPrint.BeginGroup = true;
            this.biPrint.ButtonStyle = dbAutoTrack.SmartUI.eButtonStyle.ImageAndText;
            this.biPrint.ImageIndex = 0;
            this.biPrint.Name = "biPrint";
            this.biPrint.Tag = "Print";
            this.biPrint.Text = "Print..";
            this.biPrint.Tooltip = "Print";
            // 
            // biExport
            // 
            this.biExport.BeginGroup = true;
            this.biExport.FixedSize = new System.Drawing.Size(28, 28);
            this.biExport.ImageIndex = 1;
            this.biExport.Name = "biExport";
            this.biExport.Tag = "Export";
            this.biExport.Tooltip = "Export";
            // 
            // biFind
            // 
            this.biFind.BeginGroup = true;
            this.biFind.FixedSize = new System.Drawing.Size(28, 28);
            this.biFind.ImageIndex = 2;
            this.biFind.Name = "biFind";
            this.biFind.Tag = "Find";
            this.biFind.Tooltip = "Find";
            // 
            // biHandTool
            // 
            this.biHandTool.BeginGroup = true;
            this.biHandTool.FixedSize = new System.Drawing.Size(28, 28);
            this.biHandTool.ImageIndex = 12;
            this.biHandTool.Name = "biHandTool";
            this.biHandTool.Tag = "";
            this.biHandTool.Tooltip = "";
            // 
            // biP1
            // 
            this.biP1.BeginGroup = true;
            this.biP1.FixedSize = new System.Drawing.Size(28, 28);
            this.biP1.ImageIndex = 3;
            this.biP1.Name = "biP1";
            this.biP1.Tag = "P1";
            this.biP1.Tooltip = "One Page";
            // 
            // biP2
            // 
            this.biP2.FixedSize = new System.Drawing.Size(28, 28);
            this.biP2.ImageIndex = 4;
            this.biP2.Name = "biP2";
            this.biP2.Tag = "P2";
            this.biP2.Tooltip = "Two Pages";
            // 
            // biP3
            // 
            this.biP3.FixedSize = new System.Drawing.Size(28, 28);
            this.biP3.ImageIndex = 5;
            this.biP3.Name = "biP3";
            this.biP3.Tag = "P3";
            this.biP3.Tooltip = "Three Pages";
            // 
            // biP4
            // 
            this.biP4.FixedSize = new System.Drawing.Size(28, 28);
            this.biP4.ImageIndex = 6;
            this.biP4.Name = "biP4";
            this.biP4.Tag = "P4";
            this.biP4.Tooltip = "Four Pages";
            // 
            // biP6
            // 
            this.biP6.FixedSize = new System.Drawing.Size(28, 28);
            this.biP6.ImageIndex = 7;
            this.biP6.Name = "biP6";
            this.biP6.Tag = "P6";
            this.biP6.Tooltip = "Six Pages";
            // 
            // biZoomDown
            // 
            this.biZoomDown.BeginGroup = true;
            this.biZoomDown.FixedSize = new System.Drawing.Size(28, 28);
            this.biZoomDown.ImageIndex = 8;
            this.biZoomDown.Name = "biZoomDown";
            this.biZoomDown.Tag = "ZoomDown";
            this.biZoomDown.Tooltip = "Zoom In";
            // 
            // biZoomUp
            // 
            this.biZoomUp.FixedSize = new System.Drawing.Size(28, 28);
            this.biZoomUp.ImageIndex = 9;
            this.biZoomUp.Name = "biZoomUp";
            this.biZoomUp.Tag = "ZoomUp";
            this.biZoomUp.Tooltip = "Zoom Out";
            // 
            // cbxZoomHolder
            // 
            this.cbxZoomHolder.AllowItemResize = false;
            this.cbxZoomHolder.Control = this.cbxZoom;
            this.cbxZoomHolder.MenuVisibility = dbAutoTrack.SmartUI.eMenuVisibility.VisibleAlways;
            this.cbxZoomHolder.Name = "cbxZoomHolder";
            // 
            // biPageUp
            // 
            this.biPageUp.BeginGroup = true;
            this.biPageUp.FixedSize = new System.Drawing.Size(28, 28);
            this.biPageUp.ImageIndex = 10;
            this.biPageUp.Name = "biPageUp";
            this.biPageUp.Tag = "PageUp";
            // 
            // biPageDown
            // 
            this.biPageDown.FixedSize = new System.Drawing.Size(28, 28);
            this.biPageDown.ImageIndex = 11;
            this.biPageDown.Name = "biPageDown";
            this.biPageDown.Tag = "PageDown";
            // 
            // tbxPages
            // 
            this.tbxPages.Name = "tbxPages";
            this.tbxPages.Text = "1/1";
            this.tbxPages.TextBoxWidth = 100;
            // 
            // biChangeStyle
            // 
            this.biChangeStyle.AutoExpandOnClick = true;
            this.biChangeStyle.BeginGroup = true;
            this.biChangeStyle.ItemAlignment = dbAutoTrack.SmartUI.eItemAlignment.Far;
            this.biChangeStyle.Name = "biChangeStyle";
            this.biChangeStyle.SubItems.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
            this.miStyleMetro,
            this.miStyleOffice2010Blue,
            this.miStyleOffice2010Silver,
            this.miStyleOffice2010Black,
            this.miStyleVS2010,
            this.miStyleWindows7,
            this.miStyleOffice2007Blue,
            this.miStyleOffice2007Black,
            this.miStyleOffice2007Silver,
            this.miStyleVistaGlass,
            this.miStyleCustom});
            this.biChangeStyle.Text = "Style";
            this.biChangeStyle.Visible = false;
            // 
            // miStyleMetro
            // 
            this.miStyleMetro.Command = this.commandSetStyle;
            this.miStyleMetro.CommandParameter = "Metro";
            this.miStyleMetro.Name = "miStyleMetro";
            this.miStyleMetro.OptionGroup = "style";
            this.miStyleMetro.Text = "Metro / Office 2013";
            // 
            // commandSetStyle
            // 
            this.commandSetStyle.Name = "commandSetStyle";
            this.commandSetStyle.Executed += new System.EventHandler(this.commandSetStyle_Executed);
            // 
            // miStyleOffice2010Blue
            // 
            this.miStyleOffice2010Blue.BeginGroup = true;
            this.miStyleOffice2010Blue.Command = this.commandSetStyle;
            this.miStyleOffice2010Blue.CommandParameter = "Office2010Blue";
            this.miStyleOffice2010Blue.Name = "miStyleOffice2010Blue";
            this.miStyleOffice2010Blue.OptionGroup = "style";
            this.miStyleOffice2010Blue.Text = "Office 2010 Blue";
            // 
            // miStyleOffice2010Silver
            // 
            this.miStyleOffice2010Silver.Command = this.commandSetStyle;
            this.miStyleOffice2010Silver.CommandParameter = "Office2010Silver";
            this.miStyleOffice2010Silver.Name = "miStyleOffice2010Silver";
            this.miStyleOffice2010Silver.OptionGroup = "style";
            this.miStyleOffice2010Silver.Text = "Office 2010 <font color=\"Silver\"><b>Silver</b></font>";
            // 
            // miStyleOffice2010Black
            // 
            this.miStyleOffice2010Black.Command = this.commandSetStyle;
            this.miStyleOffice2010Black.CommandParameter = "Office2010Black";
            this.miStyleOffice2010Black.Name = "miStyleOffice2010Black";
            this.miStyleOffice2010Black.OptionGroup = "style";
            this.miStyleOffice2010Black.Text = "Office 2010 Black";
            // 
            // miStyleVS2010
            // 
            this.miStyleVS2010.BeginGroup = true;
            this.miStyleVS2010.Command = this.commandSetStyle;
            this.miStyleVS2010.CommandParameter = "VisualStudio2010Blue";
            this.miStyleVS2010.Name = "miStyleVS2010";
            this.miStyleVS2010.OptionGroup = "style";
            this.miStyleVS2010.Text = "Visual Studio 2010";
            // 
            // miStyleWindows7
            // 
            this.miStyleWindows7.BeginGroup = true;
            this.miStyleWindows7.Command = this.commandSetStyle;
            this.miStyleWindows7.CommandParameter = "Windows7Blue";
            this.miStyleWindows7.Name = "miStyleWindows7";
            this.miStyleWindows7.OptionGroup = "style";
            this.miStyleWindows7.Text = "Windows 7";
            // 
            // miStyleOffice2007Blue
            // 
            this.miStyleOffice2007Blue.Checked = true;
            this.miStyleOffice2007Blue.Command = this.commandSetStyle;
            this.miStyleOffice2007Blue.CommandParameter = "Office2007Blue";
            this.miStyleOffice2007Blue.Name = "miStyleOffice2007Blue";
            this.miStyleOffice2007Blue.OptionGroup = "style";
            this.miStyleOffice2007Blue.Text = "Office 2007 <font color=\"Blue\"><b>Blue</b></font>";
            // 
            // miStyleOffice2007Black
            // 
            this.miStyleOffice2007Black.Command = this.commandSetStyle;
            this.miStyleOffice2007Black.CommandParameter = "Office2007Black";
            this.miStyleOffice2007Black.Name = "miStyleOffice2007Black";
            this.miStyleOffice2007Black.OptionGroup = "style";
            this.miStyleOffice2007Black.Text = "Office 2007 <font color=\"black\"><b>Black</b></font>";
            // 
            // miStyleOffice2007Silver
            // 
            this.miStyleOffice2007Silver.Command = this.commandSetStyle;
            this.miStyleOffice2007Silver.CommandParameter = "Office2007Silver";
            this.miStyleOffice2007Silver.Name = "miStyleOffice2007Silver";
            this.miStyleOffice2007Silver.OptionGroup = "style";
            this.miStyleOffice2007Silver.Text = "Office 2007 <font color=\"Silver\"><b>Silver</b></font>";
            // 
            // miStyleVistaGlass
            // 
            this.miStyleVistaGlass.BeginGroup = true;
            this.miStyleVistaGlass.Command = this.commandSetStyle;
            this.miStyleVistaGlass.CommandParameter = "Office2007VistaGlass";
            this.miStyleVistaGlass.Name = "miStyleVistaGlass";
            this.miStyleVistaGlass.OptionGroup = "style";
            this.miStyleVistaGlass.Text = "Vista Glass";
            // 
            // miStyleCustom
            // 
            this.miStyleCustom.BeginGroup = true;
            this.miStyleCustom.Command = this.commandSetStyle;
            this.miStyleCustom.Name = "miStyleCustom";
            this.miStyleCustom.Text = "Custom scheme";
            this.miStyleCustom.Tooltip = "Custom color scheme is created based on currently selected color table. Try selec" +
                "ting Silver or Blue color table and then creating custom color scheme.";
            this.miStyleCustom.SelectedColorChanged += new System.EventHandler(this.buttonStyleCustom_SelectedColorChanged);
            this.miStyleCustom.ColorPreview += new dbAutoTrack.SmartUI.ColorPreviewEventHandler(this.buttonStyleCustom_ColorPreview);
            this.miStyleCustom.ExpandChange += new System.EventHandler(this.buttonStyleCustom_ExpandChange);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = dbAutoTrack.SmartUI.eStyle.Office2007Blue;
            // 
            // StatusBar
            // 
            this.StatusBar.AccessibleDescription = "DotNetBar Bar (StatusBar)";
            this.StatusBar.AccessibleName = "DotNetBar Bar";
            this.StatusBar.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.StatusBar.AntiAlias = true;
            this.StatusBar.BarType = dbAutoTrack.SmartUI.eBarType.StatusBar;
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.StatusBar.GrabHandleStyle = dbAutoTrack.SmartUI.eGrabHandleStyle.ResizeHandle;
            this.StatusBar.Items.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
            this.lblStatus});
            this.StatusBar.Location = new System.Drawing.Point(0, 637);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(1007, 20);
            this.StatusBar.Stretch = true;
            this.StatusBar.Style = dbAutoTrack.SmartUI.eDotNetBarStyle.StyleManagerControlled;
            this.StatusBar.TabIndex = 10;
            this.StatusBar.TabStop = false;
            this.StatusBar.Text = "StatusBar";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.PaddingLeft = 15;
            // 
            // PrintViewerOfficeStyle
            // 
            this.ClientSize = new System.Drawing.Size(1007, 657);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.barToolBar);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintViewerOfficeStyle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelmeRo Report Viewer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PrintViewerOfficeStyle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barToolBar)).EndInit();
            this.barToolBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion

}
