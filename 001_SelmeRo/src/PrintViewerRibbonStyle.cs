/*
 * Hosts a library print viewer control under a ribbon and lets the ribbon's buttons drive it. The
 * constructor builds the designer layout, then creates the viewer, docks it to fill the form, and
 * connects the buttons, the zoom combo and the page box to the viewer's own handlers. The style
 * menu items share one command, which changes the global StyleManager style or tint, adjusts text
 * casing and switch sizes for Metro, and then asks the viewer to restyle. The custom colour
 * dropdown previews tints live and reverts them on close unless a colour was picked; its three
 * handlers share m_ColorSelected and m_BaseStyle to do this.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Security.Permissions;
using System.Globalization;
using System.Windows.Forms;

using dbAutoTrack.Data;
using dbAutoTrack.DataReports;
using dbAutoTrack.SmartUI;
using dbAutoTrack.SmartUI.Metro.ColorTables;
using System.Drawing.Drawing2D;

#endregion

public class PrintViewerRibbonStyle : RibbonForm
{
	#region Constructor

	/// <summary>
	/// InitializeComponent must run first, because IntializePrintViewer subscribes to events on
	/// ribbon items that only exist after it runs; swapping the two calls would throw
	/// NullReferenceException.
	/// </summary>
	public PrintViewerRibbonStyle()
	{
        InitializeComponent();
        IntializePrintViewer();
	}

	#endregion

    /// <summary>
    /// Gives callers the hosted viewer, for example so they can assign its Document, which starts
    /// as null.
    /// </summary>
    public dbAutoTrack.SmartUI.PrintViewerRibbonStyle PrintViewer
    {
        get
        {
            return this.printViewer1;
        }
    }

    #region Fields

    private dbAutoTrack.SmartUI.PrintViewerRibbonStyle printViewer1;
    /// <summary>
    /// Reset to false when the custom colour dropdown opens and set to true when a colour is
    /// picked; it is checked on close to decide whether to undo the previewed tint.
    /// </summary>
    bool m_ColorSelected = false;
    /// <summary>
    /// Applied as the ribbon strip font only while in Metro; leaving Metro sets the strip font back
    /// to null.
    /// </summary>
    private Font metroMenuFont = new Font("Segoe UI", 9.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
    /// <summary>
    /// The style captured when the custom dropdown opens; it is restored on close if no colour was
    /// chosen.
    /// </summary>
    private eStyle m_BaseStyle = eStyle.Office2010Silver;
    
    #endregion

    #region Initialize Components

    private void IntializePrintViewer()
    {
        this.SuspendLayout();
        // 
        // printViewer1
        // 
        this.printViewer1 = new dbAutoTrack.SmartUI.PrintViewerRibbonStyle();
        this.printViewer1.BackColor = SystemColors.ControlDark;
        this.printViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.printViewer1.Document = null;
        this.printViewer1.HandToolState = false;
        this.printViewer1.Location = new System.Drawing.Point(0, 33);
        this.printViewer1.Name = "printViewer1";
        this.printViewer1.PagesInfoText = "1/1";
        this.printViewer1.Size = new System.Drawing.Size(1007, 610);
        this.printViewer1.TabIndex = 2;
        // Index 4 matches "100%" in the zoom list added to cbxZoom below, so the viewer and the
        // combo start in agreement.
        this.printViewer1.ZoomSelectedIndex = 4;
        this.printViewer1.ZoomSelectedItem = "100%";
        this.printViewer1.ZoomText = "100%";

        // Hook the components
        printViewer1.HandTool = biHandTool;

        printViewer1.TextBoxPages = tbxPages;
        printViewer1.ComboBoxZoom = cbxZoom;

        // These buttons all share one viewer handler; each item carries its own Tag string
        // ("Print", "Export", "P1" and so on), set in InitializeComponent.
        biPrint.Click += new EventHandler(printViewer1.ViewerToolbar_Click);
        biExport.Click += new EventHandler(printViewer1.ViewerToolbar_Click);
        biFind.Click += new EventHandler(printViewer1.ViewerToolbar_Click);

        biHandTool.Click += new EventHandler(printViewer1.ViewerToolbar_Click);
        biP1.Click += new EventHandler(printViewer1.ViewerToolbar_Click);
        biP2.Click += new EventHandler(printViewer1.ViewerToolbar_Click);
        biP3.Click += new EventHandler(printViewer1.ViewerToolbar_Click);
        biP4.Click += new EventHandler(printViewer1.ViewerToolbar_Click);
        biP6.Click += new EventHandler(printViewer1.ViewerToolbar_Click);

        biZoomDown.Click += new EventHandler(printViewer1.ViewerToolbar_Click);
        biZoomUp.Click += new EventHandler(printViewer1.ViewerToolbar_Click);

        // The zoom entries are added here rather than in the designer. SelectedIndex is set before
        // the handler is attached, so the initial selection does not reach the viewer.
        this.cbxZoom.Items.AddRange(new object[] {"10%", "25%", "50%", "75%", "100%", "200%", "400%", "800%", "Page Width", "Whole Page"});
        this.cbxZoom.SelectedIndex = 4;
        this.cbxZoom.SelectedIndexChanged += new EventHandler(printViewer1.cbxZoomSelectedIndexChanged);
        this.cbxZoom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(printViewer1.cbxZoomKeyPress);

        // Page stepping listens to MouseUp, not Click, so these two items use the viewer's mouse
        // handlers instead of the shared toolbar handler.
        biPageUp.MouseUp += new System.Windows.Forms.MouseEventHandler(printViewer1.PageUpMouseUp);
        biPageDown.MouseUp += new System.Windows.Forms.MouseEventHandler(printViewer1.PageDownMouseUp);

        tbxPages.KeyPress += new System.Windows.Forms.KeyPressEventHandler(printViewer1.txtPagesKeyPress);

        // Quick access and File menu entries reuse the same handler; their Tags match the ribbon
        // buttons they mirror.
        qtExport.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);

        qtPrint.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);

        sbExport.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);
        sbPrint.Click += new System.EventHandler(printViewer1.ViewerToolbar_Click);

        // Add the PrintViewer in the Form Controls
        this.Controls.Add(this.printViewer1);
        // Child index 0 puts the viewer at the front of the z-order. WinForms docks controls in
        // reverse z-order, so the Fill viewer is laid out last and takes only the space left by
        // the Top ribbon and the Bottom status bar.
        this.Controls.SetChildIndex(this.printViewer1, 0);

        this.ResumeLayout(false);
    }
    #endregion

    #region RibbonState

    /// <summary>
    /// Expanded takes the current Checked value, then Checked flips. For example, when Checked is
    /// true the ribbon expands and Checked becomes false, so the next call collapses it.
    /// </summary>
    private void CommandRibbonState_Executed(object sender, EventArgs e)
    {
        this.ribbonControl1.Expanded = commandRibbonState.Checked;
        commandRibbonState.Checked = !commandRibbonState.Checked;
    }

    #endregion

    #region SetStyle

    /// <summary>
    /// The sender must implement ICommandSource. Its CommandParameter is either an eStyle name
    /// string from a style menu item or a Color stored by the custom colour dropdown.
    /// </summary>
    private void commandSetStyle_Executed(object sender, EventArgs e)
    {
        ICommandSource source = sender as ICommandSource;
        if (source.CommandParameter is string)
        {
            // Enum.Parse throws ArgumentException if the string does not match an eStyle member
            // name.
            eStyle style = (eStyle)Enum.Parse(typeof(eStyle), source.CommandParameter.ToString());
            // Metro shows upper-case start button and tab text, drops glass, and uses narrower
            // switch dimensions and the bold strip font.
            if (style == eStyle.Metro)
            {
                this.EnableGlass = false;
                this.startButton.Text = this.startButton.Text.ToUpper();

                foreach (BaseItem item in this.RibbonControl.Items)
                {
                    RibbonTabItem tabItem = item as RibbonTabItem;
                    if (tabItem != null)
                        tabItem.Text = tabItem.Text.ToUpper();
                }

                this.startButton.BackstageTabEnabled = true;
                ribbonControl1.RibbonStripFont = metroMenuFont;
                StyleManager.MetroColorGeneratorParameters = MetroColorGeneratorParameters.DarkBlue;
                switchButtonItem1.SwitchWidth = 12;
                switchButtonItem1.ButtonWidth = 42;
                switchButtonItem1.ButtonHeight = 19;
                StyleManager.Style = eStyle.Metro;
            }
            else
            {
                // The Metro changes are undone only when actually leaving Metro, restoring title
                // case, glass, the default strip font and the designer's switch button size.
                if (StyleManager.Style == eStyle.Metro)
                {
                    this.EnableGlass = true;
                        
                        this.ribbonControl1.RibbonStripFont = null;
                    this.startButton.Text = ToTitleCase(this.startButton.Text);

                    foreach (BaseItem item in this.RibbonControl.Items)
                    {
                        RibbonTabItem tabItem = item as RibbonTabItem;
                        if (tabItem != null)
                            tabItem.Text = ToTitleCase(tabItem.Text);
                    }

                    switchButtonItem1.SwitchWidth = 28;
                    switchButtonItem1.ButtonWidth = 62;
                    switchButtonItem1.ButtonHeight = 20;
                }

                // Color.Empty applies the style with no tint.
                StyleManager.ChangeStyle(style, Color.Empty);

                // The four Office 2007 styles turn the backstage tab off; every other non-Metro
                // style turns it on.
                if (style == eStyle.Office2007Blue || style == eStyle.Office2007Black || style == eStyle.Office2007Silver || style == eStyle.Office2007VistaGlass)
                {
                    this.startButton.BackstageTabEnabled = false;
                }
                else
                {
                    this.startButton.BackstageTabEnabled = true;
                }
            }
        }
        else if (source.CommandParameter is Color)
        {
            // Metro regenerates its colour table from a white canvas and the chosen base colour;
            // other styles take the colour as a tint.
            if (StyleManager.Style == eStyle.Metro)
                StyleManager.MetroColorGeneratorParameters = new dbAutoTrack.SmartUI.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, (Color)source.CommandParameter);
            else
                StyleManager.ColorTint = (Color)source.CommandParameter;
        }

        // Runs after either branch, and also when the parameter is neither a string nor a Color.
        printViewer1.SetStyle();
    }

    /// <summary>
    /// Lower-cases the text before title-casing it, because TextInfo.ToTitleCase leaves
    /// all-upper-case words unchanged, and it keeps the mnemonic ampersand. "&amp;FILE" becomes
    /// "File" and then "&amp;File". "PRINT &amp;PREVIEW" records index 6 and becomes "Print
    /// Preview", then "Print &amp;Preview". Only the first ampersand's position is restored.
    /// </summary>
    private string ToTitleCase(string text)
    {
        if (text.Contains("&"))
        {
            int shortcutIndex = text.IndexOf('&');
            text = text.Replace("&", "");
            text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.ToLower());

            if (shortcutIndex > 0)
                text = text.Substring(0, shortcutIndex) + "&" + text.Substring(shortcutIndex);
            else
                text = "&" + text;

            return text;
        }

        return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.ToLower());
    }

    #endregion

    #region CustomStyle

    /// <summary>
    /// Opening records the baseline. Closing without a pick reverts: Metro goes back to the default
    /// generator parameters, and other styles are reapplied untinted from m_BaseStyle.
    /// </summary>
    private void buttonStyleCustom_ExpandChange(object sender, EventArgs e)
    {
        if (this.miStyleCustom.Expanded)
        {
            m_ColorSelected = false;
            m_BaseStyle = StyleManager.Style;
        }
        else
        {
            if (!m_ColorSelected)
            {
                if (StyleManager.Style == eStyle.Metro)
                    StyleManager.MetroColorGeneratorParameters = MetroColorGeneratorParameters.Default;
                else
                    StyleManager.ChangeStyle(m_BaseStyle, Color.Empty);
            }
        }
    }

    /// <summary>
    /// Applies each hovered colour at once, in the same way as the Color branch of
    /// commandSetStyle_Executed, so the user sees a live preview.
    /// </summary>
    private void buttonStyleCustom_ColorPreview(object sender, ColorPreviewEventArgs e)
    {
        if (StyleManager.Style == eStyle.Metro)
        {
            Color c = e.Color;
            StyleManager.MetroColorGeneratorParameters = new dbAutoTrack.SmartUI.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, c);
        }
        else
            StyleManager.ColorTint = e.Color;
    }

    /// <summary>
    /// Marks the pick so closing does not revert it, and stores the colour as CommandParameter so
    /// the shared style command applies it through its Color branch.
    /// </summary>
    private void buttonStyleCustom_SelectedColorChanged(object sender, EventArgs e)
    {
        m_ColorSelected = true;
        this.miStyleCustom.CommandParameter = this.miStyleCustom.SelectedColor;
    }

    #endregion

    #region Exit

    /// <summary>
    /// Both the File menu Exit item and the quick access exit button are wired here.
    /// </summary>
    private void biExit_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    #endregion

    private void PrintViewerRibbonStyle_Load(object sender, EventArgs e)
    {

    }

    private void previewkeydn(object sender, PreviewKeyDownEventArgs e)
    {
        Console.WriteLine(e.KeyCode.ToString());
    }

    private void PrintViewerRibbonStyle_KeyDown(object sender, KeyEventArgs e)
    {
        
    }

    /// <summary>
    /// components owns the style manager, the image lists and both commands, since they were
    /// constructed with it as their container.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
			if (components != null) 
            {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }

    #region Designer Generated Code

    private System.ComponentModel.IContainer components;  // Required by Windows Forms
    private StyleManager styleManager1;
    internal System.Windows.Forms.ImageList ImgRptMenu;
    private System.Windows.Forms.ImageList ImgRptMenu32;
    /// <summary>
    /// Bound to switchButtonItem1; its Executed handler toggles the ribbon's expanded state.
    /// </summary>
    private Command commandRibbonState;
    /// <summary>
    /// Shared by every style menu item, including the custom colour dropdown.
    /// </summary>
    private Command commandSetStyle;
    private RibbonControl ribbonControl1;
    private RibbonPanel ribbonPanel2;
    private RibbonBar rbPageNavigation;
    private ButtonItem biPageUp;
    private ButtonItem biPageDown;
    private ItemContainer rbPageNavItemCont;
    private TextBoxItem tbxPages;
    private RibbonBar rbZoom;
    /// <summary>
    /// Hosted in the ribbon through containerZoom; the viewer also keeps a reference to it through
    /// ComboBoxZoom.
    /// </summary>
    private dbAutoTrack.SmartUI.Controls.ComboBoxEx cbxZoom;
    private ButtonItem biZoomUp;
    private ButtonItem biZoomDown;
    private ControlContainerItem containerZoom;
    private RibbonBar rbMutliPage;
    private ItemContainer rbMutliPageItemCont;
    private ItemContainer rbMutliPageItemCont1;
    private ButtonItem biP1;
    private ButtonItem biP2;
    private ButtonItem biP3;
    private ItemContainer rbMutliPageItemCont2;
    private ButtonItem biP4;
    private ButtonItem biP6;
    private RibbonBar rbHandTool;
    private ButtonItem biHandTool;
    private RibbonBar rbFind;
    private ButtonItem biFind;
    private RibbonBar rbExport;
    private ButtonItem biExport;
    private RibbonBar rbPrint;
    private ButtonItem biPrint;
    private RibbonTabItem rtPrintPreview;
    private ButtonItem biChangeStyle;
    private ButtonItem miStyleMetro;
    private ButtonItem miStyleOffice2010Blue;
    private ButtonItem miStyleOffice2010Silver;
    private ButtonItem miStyleOffice2010Black;
    private ButtonItem miStyleVS2010;
    private ButtonItem miStyleWindows7;
    private ButtonItem miStyleOffice2007Blue;
    private ButtonItem miStyleOffice2007Black;
    private ButtonItem miStyleOffice2007Silver;
    private ButtonItem miStyleVistaGlass;
    /// <summary>
    /// Raises preview, selection and expand events that are handled by the CustomStyle methods.
    /// </summary>
    private ColorPickerDropDown miStyleCustom;
    /// <summary>
    /// Its width and height are changed in commandSetStyle_Executed when entering or leaving Metro.
    /// </summary>
    private SwitchButtonItem switchButtonItem1;
    /// <summary>
    /// Its "&amp;File" text is upper-cased for Metro and restored through ToTitleCase, which keeps
    /// the mnemonic.
    /// </summary>
    private Office2007StartButton startButton;
    private ItemContainer sbItemCont1;
    private ItemContainer sbItemCont2;
    private ItemContainer sbItemCont3;
    /// <summary>
    /// Bound to Ctrl+S, while sbPrint uses Ctrl+P; both send their Tag to the viewer's toolbar
    /// handler.
    /// </summary>
    private ButtonItem sbExport;
    private ButtonItem sbPrint;
    private ItemContainer sbItemCont4;
    private ButtonItem biExit;
    private ButtonItem qtExport;
    private ButtonItem qtPrint;
    private ButtonItem qtExit;
    private Bar StatusBar;
    private LabelItem lblStatus;

    // NOTE: The following procedure is required by the Windows Forms Designer
    // It can be modified using the Windows Forms Designer.  
    // Do not modify it using the code editor.
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintViewerRibbonStyle));
        this.styleManager1 = new dbAutoTrack.SmartUI.StyleManager(this.components);
        this.ImgRptMenu = new System.Windows.Forms.ImageList(this.components);
        this.ImgRptMenu32 = new System.Windows.Forms.ImageList(this.components);
        this.commandRibbonState = new dbAutoTrack.SmartUI.Command(this.components);
        this.commandSetStyle = new dbAutoTrack.SmartUI.Command(this.components);
        this.ribbonControl1 = new dbAutoTrack.SmartUI.RibbonControl();
        this.ribbonPanel2 = new dbAutoTrack.SmartUI.RibbonPanel();
        this.rbPageNavigation = new dbAutoTrack.SmartUI.RibbonBar();
        this.biPageUp = new dbAutoTrack.SmartUI.ButtonItem();
        this.biPageDown = new dbAutoTrack.SmartUI.ButtonItem();
        this.rbPageNavItemCont = new dbAutoTrack.SmartUI.ItemContainer();
        this.tbxPages = new dbAutoTrack.SmartUI.TextBoxItem();
        this.rbZoom = new dbAutoTrack.SmartUI.RibbonBar();
        this.cbxZoom = new dbAutoTrack.SmartUI.Controls.ComboBoxEx();
        this.biZoomUp = new dbAutoTrack.SmartUI.ButtonItem();
        this.biZoomDown = new dbAutoTrack.SmartUI.ButtonItem();
        this.containerZoom = new dbAutoTrack.SmartUI.ControlContainerItem();
        this.rbMutliPage = new dbAutoTrack.SmartUI.RibbonBar();
        this.rbMutliPageItemCont = new dbAutoTrack.SmartUI.ItemContainer();
        this.rbMutliPageItemCont1 = new dbAutoTrack.SmartUI.ItemContainer();
        this.biP1 = new dbAutoTrack.SmartUI.ButtonItem();
        this.biP2 = new dbAutoTrack.SmartUI.ButtonItem();
        this.biP3 = new dbAutoTrack.SmartUI.ButtonItem();
        this.rbMutliPageItemCont2 = new dbAutoTrack.SmartUI.ItemContainer();
        this.biP4 = new dbAutoTrack.SmartUI.ButtonItem();
        this.biP6 = new dbAutoTrack.SmartUI.ButtonItem();
        this.rbHandTool = new dbAutoTrack.SmartUI.RibbonBar();
        this.biHandTool = new dbAutoTrack.SmartUI.ButtonItem();
        this.rbFind = new dbAutoTrack.SmartUI.RibbonBar();
        this.biFind = new dbAutoTrack.SmartUI.ButtonItem();
        this.rbExport = new dbAutoTrack.SmartUI.RibbonBar();
        this.biExport = new dbAutoTrack.SmartUI.ButtonItem();
        this.rbPrint = new dbAutoTrack.SmartUI.RibbonBar();
        this.biPrint = new dbAutoTrack.SmartUI.ButtonItem();
        this.rtPrintPreview = new dbAutoTrack.SmartUI.RibbonTabItem();
        this.biChangeStyle = new dbAutoTrack.SmartUI.ButtonItem();
        this.miStyleMetro = new dbAutoTrack.SmartUI.ButtonItem();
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
        this.switchButtonItem1 = new dbAutoTrack.SmartUI.SwitchButtonItem();
        this.startButton = new dbAutoTrack.SmartUI.Office2007StartButton();
        this.sbItemCont1 = new dbAutoTrack.SmartUI.ItemContainer();
        this.sbItemCont2 = new dbAutoTrack.SmartUI.ItemContainer();
        this.sbItemCont3 = new dbAutoTrack.SmartUI.ItemContainer();
        this.sbExport = new dbAutoTrack.SmartUI.ButtonItem();
        this.sbPrint = new dbAutoTrack.SmartUI.ButtonItem();
        this.sbItemCont4 = new dbAutoTrack.SmartUI.ItemContainer();
        this.biExit = new dbAutoTrack.SmartUI.ButtonItem();
        this.qtExport = new dbAutoTrack.SmartUI.ButtonItem();
        this.qtPrint = new dbAutoTrack.SmartUI.ButtonItem();
        this.qtExit = new dbAutoTrack.SmartUI.ButtonItem();
        this.StatusBar = new dbAutoTrack.SmartUI.Bar();
        this.lblStatus = new dbAutoTrack.SmartUI.LabelItem();
        this.ribbonControl1.SuspendLayout();
        this.ribbonPanel2.SuspendLayout();
        this.rbZoom.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).BeginInit();
        this.SuspendLayout();
        // 
        // styleManager1
        // 
        this.styleManager1.ManagerStyle = dbAutoTrack.SmartUI.eStyle.Office2007Blue;
        this.styleManager1.MetroColorParameters = new dbAutoTrack.SmartUI.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
        // 
        // ImgRptMenu
        // 
        this.ImgRptMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgRptMenu.ImageStream")));
        this.ImgRptMenu.TransparentColor = System.Drawing.Color.Transparent;
        this.ImgRptMenu.Images.SetKeyName(0, "");
        this.ImgRptMenu.Images.SetKeyName(1, "");
        this.ImgRptMenu.Images.SetKeyName(2, "");
        this.ImgRptMenu.Images.SetKeyName(3, "");
        this.ImgRptMenu.Images.SetKeyName(4, "");
        this.ImgRptMenu.Images.SetKeyName(5, "");
        this.ImgRptMenu.Images.SetKeyName(6, "");
        this.ImgRptMenu.Images.SetKeyName(7, "");
        // 
        // ImgRptMenu32
        // 
        this.ImgRptMenu32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgRptMenu32.ImageStream")));
        this.ImgRptMenu32.TransparentColor = System.Drawing.Color.Transparent;
        this.ImgRptMenu32.Images.SetKeyName(0, "");
        this.ImgRptMenu32.Images.SetKeyName(1, "");
        this.ImgRptMenu32.Images.SetKeyName(2, "");
        this.ImgRptMenu32.Images.SetKeyName(3, "");
        this.ImgRptMenu32.Images.SetKeyName(4, "");
        this.ImgRptMenu32.Images.SetKeyName(5, "");
        this.ImgRptMenu32.Images.SetKeyName(6, "");
        this.ImgRptMenu32.Images.SetKeyName(7, "");
        // 
        // commandRibbonState
        // 
        this.commandRibbonState.Name = "commandRibbonState";
        this.commandRibbonState.Executed += new System.EventHandler(this.CommandRibbonState_Executed);
        // 
        // commandSetStyle
        // 
        this.commandSetStyle.Name = "commandSetStyle";
        this.commandSetStyle.Executed += new System.EventHandler(this.commandSetStyle_Executed);
        // 
        // ribbonControl1
        // 
        this.ribbonControl1.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.ribbonControl1.CaptionVisible = true;
        this.ribbonControl1.Controls.Add(this.ribbonPanel2);
        this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
        this.ribbonControl1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ribbonControl1.Images = this.ImgRptMenu;
        this.ribbonControl1.Items.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.rtPrintPreview,
                this.biChangeStyle,
                this.switchButtonItem1});
        this.ribbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
        this.ribbonControl1.Location = new System.Drawing.Point(5, 1);
        this.ribbonControl1.Name = "ribbonControl1";
        this.ribbonControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
        this.ribbonControl1.QuickToolbarItems.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.startButton,
                this.qtExport,
                this.qtPrint,
                this.qtExit});
        this.ribbonControl1.Size = new System.Drawing.Size(997, 110);
        this.ribbonControl1.Style = dbAutoTrack.SmartUI.eDotNetBarStyle.Office2010;
        this.ribbonControl1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
        this.ribbonControl1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
        this.ribbonControl1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
        this.ribbonControl1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
        this.ribbonControl1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
        this.ribbonControl1.SystemText.QatDialogAddButton = "&Add >>";
        this.ribbonControl1.SystemText.QatDialogCancelButton = "Cancel";
        this.ribbonControl1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
        this.ribbonControl1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
        this.ribbonControl1.SystemText.QatDialogOkButton = "OK";
        this.ribbonControl1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
        this.ribbonControl1.SystemText.QatDialogRemoveButton = "&Remove";
        this.ribbonControl1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
        this.ribbonControl1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
        this.ribbonControl1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
        this.ribbonControl1.TabGroupHeight = 14;
        this.ribbonControl1.TabIndex = 1;
        this.ribbonControl1.Text = "ribbonControl1";

        // 
        // ribbonPanel2
        // 
        this.ribbonPanel2.ColorSchemeStyle = dbAutoTrack.SmartUI.eDotNetBarStyle.Office2010;
        this.ribbonPanel2.Controls.Add(this.rbPageNavigation);
        this.ribbonPanel2.Controls.Add(this.rbZoom);
        this.ribbonPanel2.Controls.Add(this.rbMutliPage);
        this.ribbonPanel2.Controls.Add(this.rbHandTool);
        this.ribbonPanel2.Controls.Add(this.rbFind);
        this.ribbonPanel2.Controls.Add(this.rbExport);
        this.ribbonPanel2.Controls.Add(this.rbPrint);
        this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ribbonPanel2.Location = new System.Drawing.Point(0, 56);
        this.ribbonPanel2.Name = "ribbonPanel2";
        this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
        this.ribbonPanel2.Size = new System.Drawing.Size(997, 51);
        this.ribbonPanel2.Style.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.ribbonPanel2.StyleMouseDown.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.ribbonPanel2.StyleMouseOver.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.ribbonPanel2.TabIndex = 2;
        this.ribbonPanel2.Visible = true;
        // 
        // rbPageNavigation
        // 
        this.rbPageNavigation.AutoOverflowEnabled = true;
        this.rbPageNavigation.BackgroundMouseOverStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbPageNavigation.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbPageNavigation.ContainerControlProcessDialogKey = true;
        this.rbPageNavigation.Dock = System.Windows.Forms.DockStyle.Left;
        this.rbPageNavigation.Images = this.ImgRptMenu32;
        this.rbPageNavigation.Items.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.biPageUp,
                this.biPageDown,
                this.rbPageNavItemCont});
        this.rbPageNavigation.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
        this.rbPageNavigation.Location = new System.Drawing.Point(302, 0);
        this.rbPageNavigation.Name = "rbPageNavigation";
        this.rbPageNavigation.Size = new System.Drawing.Size(217, 48);
        this.rbPageNavigation.Style = dbAutoTrack.SmartUI.eDotNetBarStyle.Office2010;
        this.rbPageNavigation.TabIndex = 6;
        this.rbPageNavigation.Text = "Page Navigation";
        this.rbPageNavigation.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbPageNavigation.TitleStyleMouseOver.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbPageNavigation.TitleVisible = false;
        // 
        // biPageUp
        // 
        this.biPageUp.ImageIndex = 6;
        this.biPageUp.Name = "biPageUp";
        this.biPageUp.SubItemsExpandWidth = 14;
        this.biPageUp.Tag = "PageUp";
        this.biPageUp.Tooltip = "PageUp";
        // 
        // biPageDown
        // 
        this.biPageDown.ImageIndex = 7;
        this.biPageDown.Name = "biPageDown";
        this.biPageDown.SubItemsExpandWidth = 14;
        this.biPageDown.Tag = "PageDown";
        this.biPageDown.Tooltip = "PageDown";
        // 
        // rbPageNavItemCont
        // 
        this.rbPageNavItemCont.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbPageNavItemCont.MinimumSize = new System.Drawing.Size(0, 0);
        this.rbPageNavItemCont.Name = "rbPageNavItemCont";
        this.rbPageNavItemCont.SubItems.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.tbxPages});
        this.rbPageNavItemCont.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbPageNavItemCont.VerticalItemAlignment = dbAutoTrack.SmartUI.eVerticalItemsAlignment.Middle;
        // 
        // tbxPages
        // 
        this.tbxPages.Name = "tbxPages";
        this.tbxPages.Text = "1/1";
        this.tbxPages.TextBoxWidth = 120;
        // 
        // rbZoom
        // 
        this.rbZoom.AutoOverflowEnabled = true;
        this.rbZoom.BackgroundMouseOverStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbZoom.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbZoom.ContainerControlProcessDialogKey = true;
        this.rbZoom.Controls.Add(this.cbxZoom);
        this.rbZoom.Dock = System.Windows.Forms.DockStyle.Left;
        this.rbZoom.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rbZoom.Images = this.ImgRptMenu32;
        this.rbZoom.Items.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.biZoomUp,
                this.biZoomDown,
                this.containerZoom});
        this.rbZoom.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
        this.rbZoom.Location = new System.Drawing.Point(212, 0);
        this.rbZoom.Name = "rbZoom";
        this.rbZoom.Size = new System.Drawing.Size(90, 48);
        this.rbZoom.Style = dbAutoTrack.SmartUI.eDotNetBarStyle.Office2010;
        this.rbZoom.TabIndex = 5;
        this.rbZoom.Text = "Zoom";
        this.rbZoom.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbZoom.TitleStyleMouseOver.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbZoom.TitleVisible = false;
        // 
        // cbxZoom
        // 
        this.cbxZoom.DisplayMember = "Text";
        this.cbxZoom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cbxZoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cbxZoom.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbxZoom.FormattingEnabled = true;
        this.cbxZoom.ItemHeight = 21;
        this.cbxZoom.Location = new System.Drawing.Point(88, 4);
        this.cbxZoom.Name = "cbxZoom";
        this.cbxZoom.Style = dbAutoTrack.SmartUI.eDotNetBarStyle.Office2010;
        this.cbxZoom.TabIndex = 0;
        this.cbxZoom.Visible = false;
        // 
        // biZoomUp
        // 
        this.biZoomUp.ImageIndex = 4;
        this.biZoomUp.Name = "biZoomUp";
        this.biZoomUp.SubItemsExpandWidth = 14;
        this.biZoomUp.Tag = "ZoomUp";
        this.biZoomUp.Tooltip = "Zoom Out";
        // 
        // biZoomDown
        // 
        this.biZoomDown.ImageIndex = 5;
        this.biZoomDown.Name = "biZoomDown";
        this.biZoomDown.SubItemsExpandWidth = 14;
        this.biZoomDown.Tag = "ZoomDown";
        this.biZoomDown.Tooltip = "Zoom In";
        // 
        // containerZoom
        // 
        this.containerZoom.AllowItemResize = false;
        this.containerZoom.Control = this.cbxZoom;
        this.containerZoom.MenuVisibility = dbAutoTrack.SmartUI.eMenuVisibility.VisibleAlways;
        this.containerZoom.Name = "containerZoom";
        // 
        // rbMutliPage
        // 
        this.rbMutliPage.AutoOverflowEnabled = true;
        this.rbMutliPage.BackgroundMouseOverStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbMutliPage.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbMutliPage.ContainerControlProcessDialogKey = true;
        this.rbMutliPage.Dock = System.Windows.Forms.DockStyle.Left;
        this.rbMutliPage.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rbMutliPage.Images = this.ImgRptMenu;
        this.rbMutliPage.Items.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.rbMutliPageItemCont});
        this.rbMutliPage.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
        this.rbMutliPage.Location = new System.Drawing.Point(212, 0);
        this.rbMutliPage.Name = "rbMutliPage";
        this.rbMutliPage.ResizeItemsToFit = false;
        this.rbMutliPage.Size = new System.Drawing.Size(93, 68);
        this.rbMutliPage.Style = dbAutoTrack.SmartUI.eDotNetBarStyle.Office2010;
        this.rbMutliPage.TabIndex = 4;
        this.rbMutliPage.Text = "Page View";
        this.rbMutliPage.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbMutliPage.TitleStyleMouseOver.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbMutliPage.TitleVisible = false;
        this.rbMutliPage.Visible = false;
        // 
        // rbMutliPageItemCont
        // 
        this.rbMutliPageItemCont.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbMutliPageItemCont.ItemSpacing = 5;
        this.rbMutliPageItemCont.LayoutOrientation = dbAutoTrack.SmartUI.eOrientation.Vertical;
        this.rbMutliPageItemCont.MinimumSize = new System.Drawing.Size(0, 0);
        this.rbMutliPageItemCont.Name = "rbMutliPageItemCont";
        this.rbMutliPageItemCont.SubItems.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.rbMutliPageItemCont1,
                this.rbMutliPageItemCont2});
        this.rbMutliPageItemCont.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        // 
        // rbMutliPageItemCont1
        // 
        this.rbMutliPageItemCont1.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbMutliPageItemCont1.BeginGroup = true;
        this.rbMutliPageItemCont1.MinimumSize = new System.Drawing.Size(0, 0);
        this.rbMutliPageItemCont1.Name = "rbMutliPageItemCont1";
        this.rbMutliPageItemCont1.SubItems.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.biP1,
                this.biP2,
                this.biP3});
        this.rbMutliPageItemCont1.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        // 
        // biP1
        // 
        this.biP1.FixedSize = new System.Drawing.Size(28, 28);
        this.biP1.ImageIndex = 2;
        this.biP1.Name = "biP1";
        this.biP1.Tag = "P1";
        this.biP1.Tooltip = "One Page";
        // 
        // biP2
        // 
        this.biP2.FixedSize = new System.Drawing.Size(28, 28);
        this.biP2.ImageIndex = 3;
        this.biP2.Name = "biP2";
        this.biP2.Tag = "P2";
        this.biP2.Tooltip = "Two Pages";
        // 
        // biP3
        // 
        this.biP3.FixedSize = new System.Drawing.Size(28, 28);
        this.biP3.ImageIndex = 4;
        this.biP3.Name = "biP3";
        this.biP3.Tag = "P3";
        this.biP3.Tooltip = "Three Pages";
        // 
        // rbMutliPageItemCont2
        // 
        this.rbMutliPageItemCont2.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbMutliPageItemCont2.BeginGroup = true;
        this.rbMutliPageItemCont2.MinimumSize = new System.Drawing.Size(0, 0);
        this.rbMutliPageItemCont2.Name = "rbMutliPageItemCont2";
        this.rbMutliPageItemCont2.SubItems.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.biP4,
                this.biP6});
        this.rbMutliPageItemCont2.Visible = false;
        this.rbMutliPageItemCont2.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        // 
        // biP4
        // 
        this.biP4.FixedSize = new System.Drawing.Size(28, 28);
        this.biP4.ImageIndex = 5;
        this.biP4.Name = "biP4";
        this.biP4.Tag = "P4";
        this.biP4.Tooltip = "Four Pages";
        // 
        // biP6
        // 
        this.biP6.FixedSize = new System.Drawing.Size(28, 28);
        this.biP6.ImageIndex = 6;
        this.biP6.Name = "biP6";
        this.biP6.Tag = "P6";
        this.biP6.Tooltip = "Six Pages";
        // 
        // rbHandTool
        // 
        this.rbHandTool.AutoOverflowEnabled = true;
        this.rbHandTool.BackgroundMouseOverStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbHandTool.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbHandTool.ContainerControlProcessDialogKey = true;
        this.rbHandTool.Dock = System.Windows.Forms.DockStyle.Left;
        this.rbHandTool.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rbHandTool.HorizontalItemAlignment = dbAutoTrack.SmartUI.eHorizontalItemsAlignment.Center;
        this.rbHandTool.Images = this.ImgRptMenu32;
        this.rbHandTool.Items.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.biHandTool});
        this.rbHandTool.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
        this.rbHandTool.Location = new System.Drawing.Point(155, 0);
        this.rbHandTool.Name = "rbHandTool";
        this.rbHandTool.Size = new System.Drawing.Size(57, 48);
        this.rbHandTool.Style = dbAutoTrack.SmartUI.eDotNetBarStyle.Office2010;
        this.rbHandTool.TabIndex = 3;
        this.rbHandTool.Text = "Pointer";
        this.rbHandTool.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbHandTool.TitleStyleMouseOver.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbHandTool.TitleVisible = false;
        this.rbHandTool.VerticalItemAlignment = dbAutoTrack.SmartUI.eVerticalItemsAlignment.Middle;
        // 
        // biHandTool
        // 
        this.biHandTool.ButtonStyle = dbAutoTrack.SmartUI.eButtonStyle.ImageAndText;
        this.biHandTool.ImageIndex = 3;
        this.biHandTool.ImagePosition = dbAutoTrack.SmartUI.eImagePosition.Top;
        this.biHandTool.Name = "biHandTool";
        this.biHandTool.SubItemsExpandWidth = 14;
        this.biHandTool.Tag = "HandTool";
        // 
        // rbFind
        // 
        this.rbFind.AutoOverflowEnabled = true;
        this.rbFind.BackgroundMouseOverStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbFind.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbFind.ContainerControlProcessDialogKey = true;
        this.rbFind.Dock = System.Windows.Forms.DockStyle.Left;
        this.rbFind.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rbFind.Images = this.ImgRptMenu32;
        this.rbFind.Items.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.biFind});
        this.rbFind.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
        this.rbFind.Location = new System.Drawing.Point(102, 0);
        this.rbFind.Name = "rbFind";
        this.rbFind.Size = new System.Drawing.Size(53, 48);
        this.rbFind.Style = dbAutoTrack.SmartUI.eDotNetBarStyle.Office2010;
        this.rbFind.TabIndex = 2;
        this.rbFind.Text = "Find";
        this.rbFind.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbFind.TitleStyleMouseOver.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbFind.TitleVisible = false;
        // 
        // biFind
        // 
        this.biFind.ImageIndex = 2;
        this.biFind.Name = "biFind";
        this.biFind.SubItemsExpandWidth = 14;
        this.biFind.Tag = "Find";
        // 
        // rbExport
        // 
        this.rbExport.AutoOverflowEnabled = true;
        this.rbExport.BackgroundMouseOverStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbExport.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbExport.ContainerControlProcessDialogKey = true;
        this.rbExport.Dock = System.Windows.Forms.DockStyle.Left;
        this.rbExport.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rbExport.Images = this.ImgRptMenu32;
        this.rbExport.Items.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.biExport});
        this.rbExport.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
        this.rbExport.Location = new System.Drawing.Point(50, 0);
        this.rbExport.Name = "rbExport";
        this.rbExport.Size = new System.Drawing.Size(52, 48);
        this.rbExport.Style = dbAutoTrack.SmartUI.eDotNetBarStyle.Office2010;
        this.rbExport.TabIndex = 1;
        this.rbExport.Text = "Export";
        this.rbExport.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbExport.TitleStyleMouseOver.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbExport.TitleVisible = false;
        // 
        // biExport
        // 
        this.biExport.ImageIndex = 1;
        this.biExport.Name = "biExport";
        this.biExport.SubItemsExpandWidth = 14;
        this.biExport.Tag = "Export";
        // 
        // rbPrint
        // 
        this.rbPrint.AutoOverflowEnabled = true;
        this.rbPrint.BackgroundMouseOverStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbPrint.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbPrint.ContainerControlProcessDialogKey = true;
        this.rbPrint.Dock = System.Windows.Forms.DockStyle.Left;
        this.rbPrint.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rbPrint.Images = this.ImgRptMenu32;
        this.rbPrint.Items.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.biPrint});
        this.rbPrint.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
        this.rbPrint.Location = new System.Drawing.Point(3, 0);
        this.rbPrint.Name = "rbPrint";
        this.rbPrint.Size = new System.Drawing.Size(47, 48);
        this.rbPrint.Style = dbAutoTrack.SmartUI.eDotNetBarStyle.Office2010;
        this.rbPrint.TabIndex = 0;
        this.rbPrint.Text = "Print";
        this.rbPrint.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbPrint.TitleStyleMouseOver.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.rbPrint.TitleVisible = false;
        // 
        // biPrint
        // 
        this.biPrint.ImageIndex = 0;
        this.biPrint.Name = "biPrint";
        this.biPrint.SubItemsExpandWidth = 14;
        this.biPrint.Tag = "Print";
        this.biPrint.Text = "Print";
        // 
        // rtPrintPreview
        // 
        this.rtPrintPreview.Checked = true;
        this.rtPrintPreview.CommandParameter = "PrintPreview";
        this.rtPrintPreview.Name = "rtPrintPreview";
        this.rtPrintPreview.Panel = this.ribbonPanel2;
        this.rtPrintPreview.Text = "Print Preview";
        this.rtPrintPreview.Tooltip = "Print Preview";
        // 
        // biChangeStyle
        // 
        this.biChangeStyle.AutoExpandOnClick = true;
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
        this.miStyleOffice2007Blue.BeginGroup = true;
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
        this.miStyleCustom.Tooltip = "Custom color scheme is created based on currently selected color table. Try sele" +
            "cting Silver or Blue color table and then creating custom color scheme.";
        this.miStyleCustom.SelectedColorChanged += new System.EventHandler(this.buttonStyleCustom_SelectedColorChanged);
        this.miStyleCustom.ColorPreview += new dbAutoTrack.SmartUI.ColorPreviewEventHandler(this.buttonStyleCustom_ColorPreview);
        this.miStyleCustom.ExpandChange += new System.EventHandler(this.buttonStyleCustom_ExpandChange);
        // 
        // switchButtonItem1
        // 
        this.switchButtonItem1.ButtonHeight = 20;
        this.switchButtonItem1.ButtonWidth = 62;
        this.switchButtonItem1.Command = this.commandRibbonState;
        this.switchButtonItem1.ItemAlignment = dbAutoTrack.SmartUI.eItemAlignment.Far;
        this.switchButtonItem1.Margin.Bottom = 2;
        this.switchButtonItem1.Margin.Left = 4;
        this.switchButtonItem1.Name = "switchButtonItem1";
        this.switchButtonItem1.OffText = "MAX";
        this.switchButtonItem1.OnText = "MIN";
        this.switchButtonItem1.Tooltip = "Minimizes/Maximizes the Ribbon";
        this.switchButtonItem1.Visible = false;
        // 
        // startButton
        // 
        this.startButton.AutoExpandOnClick = true;
        this.startButton.CanCustomize = false;
        this.startButton.HotTrackingStyle = dbAutoTrack.SmartUI.eHotTrackingStyle.Image;
        this.startButton.Image = global::selmero.Properties.Resources.eficon_round40;
        this.startButton.ImagePaddingHorizontal = 2;
        this.startButton.ImagePaddingVertical = 2;
        this.startButton.Name = "startButton";
        this.startButton.ShowSubItems = false;
        this.startButton.SubItems.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.sbItemCont1});
        this.startButton.Text = "&File";
        // 
        // sbItemCont1
        // 
        this.sbItemCont1.BackgroundStyle.Class = "RibbonFileMenuContainer";
        this.sbItemCont1.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.sbItemCont1.LayoutOrientation = dbAutoTrack.SmartUI.eOrientation.Vertical;
        this.sbItemCont1.MinimumSize = new System.Drawing.Size(0, 0);
        this.sbItemCont1.Name = "sbItemCont1";
        this.sbItemCont1.SubItems.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.sbItemCont2,
                this.sbItemCont4});
        this.sbItemCont1.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        // 
        // sbItemCont2
        // 
        this.sbItemCont2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
        this.sbItemCont2.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.sbItemCont2.ItemSpacing = 0;
        this.sbItemCont2.MinimumSize = new System.Drawing.Size(0, 0);
        this.sbItemCont2.Name = "sbItemCont2";
        this.sbItemCont2.SubItems.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.sbItemCont3});
        this.sbItemCont2.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        // 
        // sbItemCont3
        // 
        this.sbItemCont3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
        this.sbItemCont3.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.sbItemCont3.LayoutOrientation = dbAutoTrack.SmartUI.eOrientation.Vertical;
        this.sbItemCont3.MinimumSize = new System.Drawing.Size(140, 200);
        this.sbItemCont3.Name = "sbItemCont3";
        this.sbItemCont3.SubItems.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.sbExport,
                this.sbPrint});
        this.sbItemCont3.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        // 
        // sbExport
        // 
        this.sbExport.BeginGroup = true;
        this.sbExport.ButtonStyle = dbAutoTrack.SmartUI.eButtonStyle.ImageAndText;
        this.sbExport.CommandParameter = "";
        this.sbExport.Image = ((System.Drawing.Image)(resources.GetObject("sbExport.Image")));
        this.sbExport.Name = "sbExport";
        this.sbExport.Shortcuts.Add(dbAutoTrack.SmartUI.eShortcut.CtrlS);
        this.sbExport.SubItemsExpandWidth = 24;
        this.sbExport.Tag = "Export";
        this.sbExport.Text = "Export...";
        this.sbExport.Tooltip = "Export Report";
        // 
        // sbPrint
        // 
        this.sbPrint.BeginGroup = true;
        this.sbPrint.ButtonStyle = dbAutoTrack.SmartUI.eButtonStyle.ImageAndText;
        this.sbPrint.CommandParameter = "";
        this.sbPrint.Image = ((System.Drawing.Image)(resources.GetObject("sbPrint.Image")));
        this.sbPrint.Name = "sbPrint";
        this.sbPrint.Shortcuts.Add(dbAutoTrack.SmartUI.eShortcut.CtrlP);
        this.sbPrint.Tag = "Print";
        this.sbPrint.Text = "&Print";
        this.sbPrint.Tooltip = "Print Report";
        // 
        // sbItemCont4
        // 
        this.sbItemCont4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
        this.sbItemCont4.BackgroundStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        this.sbItemCont4.HorizontalItemAlignment = dbAutoTrack.SmartUI.eHorizontalItemsAlignment.Right;
        this.sbItemCont4.MinimumSize = new System.Drawing.Size(0, 0);
        this.sbItemCont4.Name = "sbItemCont4";
        this.sbItemCont4.SubItems.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.biExit});
        this.sbItemCont4.TitleStyle.CornerType = dbAutoTrack.SmartUI.eCornerType.Square;
        // 
        // biExit
        // 
        this.biExit.ButtonStyle = dbAutoTrack.SmartUI.eButtonStyle.ImageAndText;
        this.biExit.ColorTable = dbAutoTrack.SmartUI.eButtonColor.OrangeWithBackground;
        this.biExit.CommandParameter = "Exit";
        this.biExit.Image = ((System.Drawing.Image)(resources.GetObject("biExit.Image")));
        this.biExit.Name = "biExit";
        this.biExit.Shortcuts.Add(dbAutoTrack.SmartUI.eShortcut.AltF4);
        this.biExit.SubItemsExpandWidth = 24;
        this.biExit.Text = "Exit";
        this.biExit.Tooltip = "Close Designer";
        this.biExit.Click += new System.EventHandler(this.biExit_Click);
        // 
        // qtExport
        // 
        this.qtExport.ImageIndex = 0;
        this.qtExport.Name = "qtExport";
        this.qtExport.Tag = "Export";
        this.qtExport.Tooltip = "Export Report";
        // 
        // qtPrint
        // 
        this.qtPrint.ImageIndex = 1;
        this.qtPrint.Name = "qtPrint";
        this.qtPrint.Tag = "Print";
        this.qtPrint.Tooltip = "Print Report";
        //
        // qtExit
        //
        this.qtExit.ImageIndex = 7;
        this.qtExit.Name = "qtExit";
        this.qtExit.Tooltip = "Exit Report";
        this.qtExit.Click += new System.EventHandler(this.biExit_Click);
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
        this.StatusBar.GrabHandleStyle = dbAutoTrack.SmartUI.eGrabHandleStyle.DoubleLine;
        this.StatusBar.Items.AddRange(new dbAutoTrack.SmartUI.BaseItem[] {
                this.lblStatus});
        this.StatusBar.Location = new System.Drawing.Point(5, 622);
        this.StatusBar.Name = "StatusBar";
        this.StatusBar.Size = new System.Drawing.Size(997, 20);
        this.StatusBar.Stretch = true;
        this.StatusBar.Style = dbAutoTrack.SmartUI.eDotNetBarStyle.Office2010;
        this.StatusBar.TabIndex = 10;
        this.StatusBar.TabStop = false;
        this.StatusBar.Text = "StatusBar";
        this.StatusBar.Visible = false;
        // 
        // lblStatus
        // 
        this.lblStatus.Name = "lblStatus";
        this.lblStatus.PaddingLeft = 15;
        // 
        // PrintViewerRibbonStyle
        // 
        this.ClientSize = new System.Drawing.Size(1007, 639);
        this.Controls.Add(this.StatusBar);
        this.Controls.Add(this.ribbonControl1);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "PrintViewerRibbonStyle";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "SelmeRo Report Viewer";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.PrintViewerRibbonStyle_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintViewerRibbonStyle_KeyDown);
        this.ribbonControl1.ResumeLayout(false);
        this.ribbonControl1.PerformLayout();
        this.ribbonPanel2.ResumeLayout(false);
        this.rbZoom.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}
