// Stand-in for the DTM500 framework's view controls: header bar, status bar, button control, bar
// control, trend, XY plot and the print view. Each is a plain Windows Forms control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    #region DTGHeaderBar
    /// <summary>
    /// The bar at the top of a view: a menu bar, a tool bar and an identification strip. The bar
    /// is as high as its shown parts; the Show* properties choose the parts.
    /// </summary>
    public class DTGHeaderBar : UserControl
    {
        #region Fields
        /// <summary>
        /// Parts the bar shows: every part, or one of the layouts the Show* properties name.
        /// </summary>
        private enum HeaderLayout
        {
            All,
            OnlyMenuBar,
            OnlyToolBar,
            MenuAndTool,
            MenuAndIdent
        }

        private HeaderLayout enmLayout = HeaderLayout.All;
        private readonly MenuStrip mnsMenu = new MenuStrip();
        private readonly ToolStrip tlsTools = new ToolStrip();
        private readonly ToolStrip tlsIdent = new ToolStrip();

        private readonly ToolStripMenuItem mniNew = new ToolStripMenuItem("New");
        private readonly ToolStripMenuItem mniImpFile = new ToolStripMenuItem("Import from file...");
        private readonly ToolStripMenuItem mniExpFile = new ToolStripMenuItem("Export to file...");
        private readonly ToolStripMenuItem mniLoadFromDatabase = new ToolStripMenuItem("Load from database");
        private readonly ToolStripMenuItem mniSaveToDatabase = new ToolStripMenuItem("Save to database");
        private readonly ToolStripMenuItem mniClose = new ToolStripMenuItem("Close");
        private readonly ToolStripMenuItem mniToolBar = new ToolStripMenuItem("Toolbar");
        private readonly ToolStripMenuItem mniIdentification = new ToolStripMenuItem("Identification");
        private readonly ToolStripMenuItem mniNavigation = new ToolStripMenuItem("Navigation");
        private readonly ToolStripMenuItem mniViewSetting = new ToolStripMenuItem("View settings");
        private readonly ToolStripMenuItem mniUs = new ToolStripMenuItem("User settings");
        private readonly ToolStripMenuItem mniUsDftStng = new ToolStripMenuItem("Use default settings");
        private readonly ToolStripMenuItem mniUsCrtnStngAll = new ToolStripMenuItem("Use current settings for all");
        private readonly ToolStripMenuItem mniHelpDTM = new ToolStripMenuItem("DTM help");
        private readonly ToolStripMenuItem mniAbout = new ToolStripMenuItem("About");

        private readonly ToolStripButton tsbNew = new ToolStripButton("New");
        private readonly ToolStripButton tsbLoadFromDatabase = new ToolStripButton("Load");
        private readonly ToolStripButton tsbSaveToDatabase = new ToolStripButton("Save");
        private readonly ToolStripSeparator tssFirst = new ToolStripSeparator();
        private readonly ToolStripButton tsbFromDevice = new ToolStripButton("Upload");
        private readonly ToolStripButton tsbToDevice = new ToolStripButton("Download");
        private readonly ToolStripSeparator tssSecond = new ToolStripSeparator();
        private readonly ToolStripButton tsbDataBase = new ToolStripButton("Database");
        private readonly ToolStripButton tsbDevice = new ToolStripButton("Device");
        private readonly ToolStripButton tsbOptions = new ToolStripButton("Easy Setup");
        private readonly ToolStripButton tsbObserve = new ToolStripButton("Observe");
        private readonly ToolStripButton tsbDiagnosis = new ToolStripButton("Diagnosis");
        private readonly ToolStripButton tsbTrend = new ToolStripButton("Trend");
        private readonly ToolStripButton tsbSimulation = new ToolStripButton("Simulation");
        private readonly ToolStripButton tsbCalibration = new ToolStripButton("Calibration");
        private readonly ToolStripButton tsbAdjustSetValue = new ToolStripButton("Adjust");
        private readonly ToolStripButton tsbDevReset = new ToolStripButton("Reset");
        private readonly ToolStripButton tsbIdentification = new ToolStripButton("Identification");
        private readonly ToolStripButton tsbNavigation = new ToolStripButton("Navigation");
        private readonly ToolStripSeparator tssFourth = new ToolStripSeparator();
        private readonly ToolStripButton tsbPrint = new ToolStripButton("Print");
        private readonly ToolStripButton tsbHelp = new ToolStripButton("Help");

        private readonly ToolStripLabel lblTag = new ToolStripLabel("Tag:");
        private readonly ToolStripLabel lblTagValue = new ToolStripLabel();
        private readonly ToolStripLabel lblDesc = new ToolStripLabel("Description:");
        private readonly ToolStripLabel lblDescValue = new ToolStripLabel();
        private readonly ToolStripLabel lblDevice = new ToolStripLabel("Device:");
        private readonly ToolStripLabel lblDeviceValue = new ToolStripLabel();
        #endregion

        #region Events
        /// <summary>
        /// Raised when the identification button is clicked, after it changed its check state.
        /// </summary>
        public event EventHandler HideIdentificationClick;

        /// <summary>
        /// Raised when the navigation button is clicked, after it changed its check state.
        /// </summary>
        public event EventHandler HideNavClick;

        /// <summary>
        /// Raised when the print button is clicked.
        /// </summary>
        public event EventHandler PrintButtonClick;

        /// <summary>
        /// Raised when the help button is clicked.
        /// </summary>
        public event EventHandler HelpButtonClick;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the menus, the tool bar and the identification strip.
        /// </summary>
        public DTGHeaderBar()
        {
            ToolStripMenuItem mniFile = new ToolStripMenuItem("File");
            mniFile.DropDownItems.AddRange(new ToolStripItem[] { mniNew, mniImpFile, mniExpFile, new ToolStripSeparator(), mniLoadFromDatabase, mniSaveToDatabase, new ToolStripSeparator(), mniClose });
            ToolStripMenuItem mniView = new ToolStripMenuItem("View");
            mniView.DropDownItems.AddRange(new ToolStripItem[] { mniToolBar, mniIdentification, mniNavigation, new ToolStripSeparator(), mniViewSetting, mniUs, mniUsDftStng, mniUsCrtnStngAll });
            ToolStripMenuItem mniHelp = new ToolStripMenuItem("Help");
            mniHelp.DropDownItems.AddRange(new ToolStripItem[] { mniHelpDTM, mniAbout });
            mnsMenu.Items.AddRange(new ToolStripItem[] { mniFile, mniView, mniHelp });
            mniToolBar.CheckOnClick = true;
            mniToolBar.Checked = true;
            mniIdentification.CheckOnClick = true;
            mniNavigation.CheckOnClick = true;

            tlsTools.GripStyle = ToolStripGripStyle.Hidden;
            tlsTools.Items.AddRange(new ToolStripItem[] { tsbNew, tsbLoadFromDatabase, tsbSaveToDatabase, tssFirst, tsbFromDevice, tsbToDevice, tssSecond, tsbDataBase, tsbDevice, tsbOptions, tsbObserve, tsbDiagnosis, tsbTrend, tsbSimulation, tsbCalibration, tsbAdjustSetValue, tsbDevReset, tsbIdentification, tsbNavigation, tssFourth, tsbPrint, tsbHelp });
            tsbIdentification.CheckOnClick = true;
            tsbNavigation.CheckOnClick = true;
            tsbIdentification.Click += delegate
            {
                if (HideIdentificationClick != null)
                    HideIdentificationClick(this, EventArgs.Empty);
            };
            tsbNavigation.Click += delegate
            {
                if (HideNavClick != null)
                    HideNavClick(this, EventArgs.Empty);
            };
            tsbPrint.Click += delegate
            {
                if (PrintButtonClick != null)
                    PrintButtonClick(this, EventArgs.Empty);
            };
            tsbHelp.Click += delegate
            {
                if (HelpButtonClick != null)
                    HelpButtonClick(this, EventArgs.Empty);
            };

            tlsIdent.GripStyle = ToolStripGripStyle.Hidden;
            tlsIdent.Items.AddRange(new ToolStripItem[] { lblTag, lblTagValue, new ToolStripSeparator(), lblDesc, lblDescValue, new ToolStripSeparator(), lblDevice, lblDeviceValue });

            mnsMenu.Dock = DockStyle.Top;
            tlsTools.Dock = DockStyle.Top;
            tlsIdent.Dock = DockStyle.Top;
            // Docking starts from the last control, so the menu ends up on top.
            Controls.AddRange(new Control[] { tlsIdent, tlsTools, mnsMenu });
            ApplyLayout(HeaderLayout.All);
        }
        #endregion

        #region Layout
        /// <summary>
        /// Shows the parts of the given layout and fits the bar's height to them.
        /// </summary>
        private void ApplyLayout(HeaderLayout layout)
        {
            enmLayout = layout;
            mnsMenu.Visible = layout != HeaderLayout.OnlyToolBar;
            tlsTools.Visible = layout == HeaderLayout.All || layout == HeaderLayout.OnlyToolBar || layout == HeaderLayout.MenuAndTool;
            tlsIdent.Visible = layout == HeaderLayout.All || layout == HeaderLayout.MenuAndIdent;
            Height = PartsHeight();
        }

        /// <summary>
        /// The height of the parts the current layout shows.
        /// </summary>
        private int PartsHeight()
        {
            int intHeight = enmLayout != HeaderLayout.OnlyToolBar ? mnsMenu.Height : 0;
            if (enmLayout == HeaderLayout.All || enmLayout == HeaderLayout.OnlyToolBar || enmLayout == HeaderLayout.MenuAndTool)
                intHeight += tlsTools.Height;
            if (enmLayout == HeaderLayout.All || enmLayout == HeaderLayout.MenuAndIdent)
                intHeight += tlsIdent.Height;
            return intHeight;
        }

        /// <summary>
        /// Keeps the bar as high as its shown parts, whatever height the host sets.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, PartsHeight(), specified);
        }
        #endregion

        #region Layout properties
        /// <summary>Shows only the menu bar when true; false shows every part.</summary>
        public bool ShowOnlyMenuBar { get { return enmLayout == HeaderLayout.OnlyMenuBar; } set { ApplyLayout(value ? HeaderLayout.OnlyMenuBar : HeaderLayout.All); } }
        /// <summary>Shows only the tool bar when true; false shows every part.</summary>
        public bool ShowOnlyToolBar { get { return enmLayout == HeaderLayout.OnlyToolBar; } set { ApplyLayout(value ? HeaderLayout.OnlyToolBar : HeaderLayout.All); } }
        /// <summary>Shows the menu bar and the tool bar when true; false shows every part.</summary>
        public bool ShowMenuAndTool { get { return enmLayout == HeaderLayout.MenuAndTool; } set { ApplyLayout(value ? HeaderLayout.MenuAndTool : HeaderLayout.All); } }
        /// <summary>Shows the menu bar and the identification when true; false shows every part.</summary>
        public bool ShowMenuAndIdent { get { return enmLayout == HeaderLayout.MenuAndIdent; } set { ApplyLayout(value ? HeaderLayout.MenuAndIdent : HeaderLayout.All); } }
        #endregion

        #region Menu items
        /// <summary>The menu bar.</summary>
        public MenuStrip HeaderBarMenuStrip { get { return mnsMenu; } }
        /// <summary>File menu: New.</summary>
        public ToolStripMenuItem NewToolStripMenuItem { get { return mniNew; } }
        /// <summary>File menu: import a data set from a file.</summary>
        public ToolStripMenuItem ImpFileToolStripMenuItem { get { return mniImpFile; } }
        /// <summary>File menu: export the data set to a file.</summary>
        public ToolStripMenuItem ExpFileToolStripMenuItem { get { return mniExpFile; } }
        /// <summary>File menu: load from the database.</summary>
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get { return mniLoadFromDatabase; } }
        /// <summary>File menu: save to the database.</summary>
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get { return mniSaveToDatabase; } }
        /// <summary>File menu: close the view.</summary>
        public ToolStripMenuItem CloseToolStripMenuItem { get { return mniClose; } }
        /// <summary>View menu: show the tool bar (checked on click).</summary>
        public ToolStripMenuItem ToolBarToolStripMenuItem { get { return mniToolBar; } }
        /// <summary>View menu: show the identification (checked on click).</summary>
        public ToolStripMenuItem IdentficationToolStripMenuItem { get { return mniIdentification; } }
        /// <summary>View menu: show the navigation (checked on click).</summary>
        public ToolStripMenuItem NavigationToolStripMenuItem { get { return mniNavigation; } }
        /// <summary>View menu: view settings.</summary>
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get { return mniViewSetting; } }
        /// <summary>View menu: user settings.</summary>
        public ToolStripMenuItem UsToolStripMenuItem { get { return mniUs; } }
        /// <summary>View menu: use the default settings.</summary>
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get { return mniUsDftStng; } }
        /// <summary>View menu: use the current settings for all views.</summary>
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get { return mniUsCrtnStngAll; } }
        /// <summary>Help menu: the DTM's help.</summary>
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get { return mniHelpDTM; } }
        /// <summary>Help menu: about.</summary>
        public ToolStripMenuItem AboutToolStripMenuItem { get { return mniAbout; } }
        /// <summary>Enables the data set menu items (new, import, export, load, save).</summary>
        public bool EnableEditMenus
        {
            get { return mniNew.Enabled; }
            set
            {
                foreach (ToolStripMenuItem mniItem in new ToolStripMenuItem[] { mniNew, mniImpFile, mniExpFile, mniLoadFromDatabase, mniSaveToDatabase })
                    mniItem.Enabled = value;
            }
        }
        #endregion

        #region Tool bar items
        /// <summary>The help button.</summary>
        public ToolStripButton HeaderBarToolStripHelpButton { get { return tsbHelp; } }
        /// <summary>The print button.</summary>
        public ToolStripButton HeaderBarToolStripPrintButton { get { return tsbPrint; } }
        /// <summary>The separator before the print and help buttons.</summary>
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get { return tssFourth; } }

        /// <summary>Enables the New button.</summary>
        public bool EnableButtonNew { get { return tsbNew.Enabled; } set { tsbNew.Enabled = value; } }
        /// <summary>Enables the Load from database button.</summary>
        public bool EnableButtonLoadFromDatabase { get { return tsbLoadFromDatabase.Enabled; } set { tsbLoadFromDatabase.Enabled = value; } }
        /// <summary>Enables the Save to database button.</summary>
        public bool EnableButtonSaveToDatabase { get { return tsbSaveToDatabase.Enabled; } set { tsbSaveToDatabase.Enabled = value; } }
        /// <summary>Enables the first separator.</summary>
        public bool EnableSepratorFirst { get { return tssFirst.Enabled; } set { tssFirst.Enabled = value; } }
        /// <summary>Enables the upload (from device) button.</summary>
        public bool EnableFromDeviceButton { get { return tsbFromDevice.Enabled; } set { tsbFromDevice.Enabled = value; } }
        /// <summary>Enables the download (to device) button.</summary>
        public bool EnableToDeviceButton { get { return tsbToDevice.Enabled; } set { tsbToDevice.Enabled = value; } }
        /// <summary>Enables the second separator.</summary>
        public bool EnableSepratorSecond { get { return tssSecond.Enabled; } set { tssSecond.Enabled = value; } }
        /// <summary>Enables the database data source button.</summary>
        public bool EnableButtonDataBase { get { return tsbDataBase.Enabled; } set { tsbDataBase.Enabled = value; } }
        /// <summary>Enables the device data source button.</summary>
        public bool EnableButtonDevice { get { return tsbDevice.Enabled; } set { tsbDevice.Enabled = value; } }
        /// <summary>Enables the Easy Setup button.</summary>
        public bool EnableButtonOptions { get { return tsbOptions.Enabled; } set { tsbOptions.Enabled = value; } }
        /// <summary>Enables the Observe button.</summary>
        public bool EnableButtonObserve { get { return tsbObserve.Enabled; } set { tsbObserve.Enabled = value; } }
        /// <summary>Enables the Diagnosis button.</summary>
        public bool EnableButtonDiagnosis { get { return tsbDiagnosis.Enabled; } set { tsbDiagnosis.Enabled = value; } }
        /// <summary>Enables the Trend button.</summary>
        public bool EnableButtonTrend { get { return tsbTrend.Enabled; } set { tsbTrend.Enabled = value; } }
        /// <summary>Enables the Simulation button.</summary>
        public bool EnableButtonSimulation { get { return tsbSimulation.Enabled; } set { tsbSimulation.Enabled = value; } }
        /// <summary>Enables the Calibration button.</summary>
        public bool EnableButtonCalibration { get { return tsbCalibration.Enabled; } set { tsbCalibration.Enabled = value; } }
        /// <summary>Enables the Adjust set value button.</summary>
        public bool EnableButtonAdjustSetValue { get { return tsbAdjustSetValue.Enabled; } set { tsbAdjustSetValue.Enabled = value; } }
        /// <summary>Enables the Device reset button.</summary>
        public bool EnableButtonDevReset { get { return tsbDevReset.Enabled; } set { tsbDevReset.Enabled = value; } }
        /// <summary>Enables the identification button.</summary>
        public bool EnableIdentificationButton { get { return tsbIdentification.Enabled; } set { tsbIdentification.Enabled = value; } }
        /// <summary>Enables the navigation button.</summary>
        public bool EnableNavigationButton { get { return tsbNavigation.Enabled; } set { tsbNavigation.Enabled = value; } }

        /// <summary>Shows the New button.</summary>
        public bool VisibleButtonNew { get { return tsbNew.Available; } set { tsbNew.Available = value; } }
        /// <summary>Shows the Load from database button.</summary>
        public bool VisibleButtonLoadFromDatabase { get { return tsbLoadFromDatabase.Available; } set { tsbLoadFromDatabase.Available = value; } }
        /// <summary>Shows the Save to database button.</summary>
        public bool VisibleButtonSaveToDatabase { get { return tsbSaveToDatabase.Available; } set { tsbSaveToDatabase.Available = value; } }
        /// <summary>Shows the first separator.</summary>
        public bool VisibleSepratorFirst { get { return tssFirst.Available; } set { tssFirst.Available = value; } }
        /// <summary>Shows the upload (from device) button.</summary>
        public bool VisibleButtonFromDevice { get { return tsbFromDevice.Available; } set { tsbFromDevice.Available = value; } }
        /// <summary>Shows the download (to device) button.</summary>
        public bool VisibleButtonToDevice { get { return tsbToDevice.Available; } set { tsbToDevice.Available = value; } }
        /// <summary>Shows the second separator.</summary>
        public bool VisibleSepratorSecond { get { return tssSecond.Available; } set { tssSecond.Available = value; } }
        /// <summary>Shows the database data source button.</summary>
        public bool VisibleButtonDataBase { get { return tsbDataBase.Available; } set { tsbDataBase.Available = value; } }
        /// <summary>Shows the device data source button.</summary>
        public bool VisibleButtonDevice { get { return tsbDevice.Available; } set { tsbDevice.Available = value; } }
        /// <summary>Shows the Easy Setup button.</summary>
        public bool VisibleButtonOptions { get { return tsbOptions.Available; } set { tsbOptions.Available = value; } }
        /// <summary>Shows the Observe button.</summary>
        public bool VisibleButtonObserve { get { return tsbObserve.Available; } set { tsbObserve.Available = value; } }
        /// <summary>Shows the Diagnosis button.</summary>
        public bool VisibleButtonDiagnosis { get { return tsbDiagnosis.Available; } set { tsbDiagnosis.Available = value; } }
        /// <summary>Shows the Trend button.</summary>
        public bool VisibleButtonTrend { get { return tsbTrend.Available; } set { tsbTrend.Available = value; } }
        /// <summary>Shows the Simulation button.</summary>
        public bool VisibleButtonSimulation { get { return tsbSimulation.Available; } set { tsbSimulation.Available = value; } }
        /// <summary>Shows the Calibration button.</summary>
        public bool VisibleButtonCalibration { get { return tsbCalibration.Available; } set { tsbCalibration.Available = value; } }
        /// <summary>Shows the Adjust set value button.</summary>
        public bool VisibleButtonAdjustSetValue { get { return tsbAdjustSetValue.Available; } set { tsbAdjustSetValue.Available = value; } }
        /// <summary>Shows the Device reset button.</summary>
        public bool VisibleButtonDevReset { get { return tsbDevReset.Available; } set { tsbDevReset.Available = value; } }

        /// <summary>Checks the database data source button.</summary>
        public bool CheckDataBase { get { return tsbDataBase.Checked; } set { tsbDataBase.Checked = value; } }
        /// <summary>Checks the device data source button.</summary>
        public bool CheckDevice { get { return tsbDevice.Checked; } set { tsbDevice.Checked = value; } }
        /// <summary>Checks the upload (from device) button.</summary>
        public bool CheckFromDevice { get { return tsbFromDevice.Checked; } set { tsbFromDevice.Checked = value; } }
        /// <summary>Checks the download (to device) button.</summary>
        public bool CheckToDevice { get { return tsbToDevice.Checked; } set { tsbToDevice.Checked = value; } }
        /// <summary>Checks the identification button.</summary>
        public bool CheckIdentificationButton { get { return tsbIdentification.Checked; } set { tsbIdentification.Checked = value; } }
        /// <summary>Checks the navigation button.</summary>
        public bool CheckNavigationButton { get { return tsbNavigation.Checked; } set { tsbNavigation.Checked = value; } }
        #endregion

        #region Tool tips
        /// <summary>Tool tip of the New button.</summary>
        public string ToolTipNew { get { return tsbNew.ToolTipText; } set { tsbNew.ToolTipText = value; } }
        /// <summary>Tool tip of the Load from database button.</summary>
        public string ToolTipLoadFromDatabase { get { return tsbLoadFromDatabase.ToolTipText; } set { tsbLoadFromDatabase.ToolTipText = value; } }
        /// <summary>Tool tip of the Save to database button.</summary>
        public string ToolTipSaveToDatabase { get { return tsbSaveToDatabase.ToolTipText; } set { tsbSaveToDatabase.ToolTipText = value; } }
        /// <summary>Tool tip of the upload (from device) button.</summary>
        public string ToolTipFromDevice { get { return tsbFromDevice.ToolTipText; } set { tsbFromDevice.ToolTipText = value; } }
        /// <summary>Tool tip of the download (to device) button.</summary>
        public string ToolTipToDevice { get { return tsbToDevice.ToolTipText; } set { tsbToDevice.ToolTipText = value; } }
        /// <summary>Tool tip of the database data source button.</summary>
        public string ToolTipTextDataBase { get { return tsbDataBase.ToolTipText; } set { tsbDataBase.ToolTipText = value; } }
        /// <summary>Tool tip of the device data source button.</summary>
        public string ToolTipTextDeviceDataSet { get { return tsbDevice.ToolTipText; } set { tsbDevice.ToolTipText = value; } }
        /// <summary>Tool tip of the Easy Setup button.</summary>
        public string ToolTipTextOptionButton { get { return tsbOptions.ToolTipText; } set { tsbOptions.ToolTipText = value; } }
        /// <summary>Tool tip of the Observe button.</summary>
        public string ToolTipTextObserve { get { return tsbObserve.ToolTipText; } set { tsbObserve.ToolTipText = value; } }
        /// <summary>Tool tip of the Diagnosis button.</summary>
        public string ToolTipTextDiagnosis { get { return tsbDiagnosis.ToolTipText; } set { tsbDiagnosis.ToolTipText = value; } }
        /// <summary>Tool tip of the Trend button.</summary>
        public string ToolTipTextTrend { get { return tsbTrend.ToolTipText; } set { tsbTrend.ToolTipText = value; } }
        /// <summary>Tool tip of the Simulation button.</summary>
        public string ToolTipTextSimulation { get { return tsbSimulation.ToolTipText; } set { tsbSimulation.ToolTipText = value; } }
        /// <summary>Tool tip of the Calibration button.</summary>
        public string ToolTipTextCalibration { get { return tsbCalibration.ToolTipText; } set { tsbCalibration.ToolTipText = value; } }
        /// <summary>Tool tip of the Adjust set value button.</summary>
        public string ToolTipTextAdjustSetVal { get { return tsbAdjustSetValue.ToolTipText; } set { tsbAdjustSetValue.ToolTipText = value; } }
        /// <summary>Tool tip of the Device reset button.</summary>
        public string ToolTipTextDeviceReset { get { return tsbDevReset.ToolTipText; } set { tsbDevReset.ToolTipText = value; } }
        /// <summary>Tool tip of the identification button.</summary>
        public string ToolTipHideIdentification { get { return tsbIdentification.ToolTipText; } set { tsbIdentification.ToolTipText = value; } }
        /// <summary>Tool tip of the navigation button.</summary>
        public string ToolTipHideNavigation { get { return tsbNavigation.ToolTipText; } set { tsbNavigation.ToolTipText = value; } }
        /// <summary>Tool tip of the print button.</summary>
        public string ToolTipPrintButton { get { return tsbPrint.ToolTipText; } set { tsbPrint.ToolTipText = value; } }
        /// <summary>Tool tip of the help button.</summary>
        public string ToolTipHelpButton { get { return tsbHelp.ToolTipText; } set { tsbHelp.ToolTipText = value; } }
        /// <summary>Tool tip of the identification's tag caption.</summary>
        public string ToolTipTextTag { get { return lblTag.ToolTipText; } set { lblTag.ToolTipText = value; } }
        /// <summary>Tool tip of the identification's tag value.</summary>
        public string ToolTipTextTagValue { get { return lblTagValue.ToolTipText; } set { lblTagValue.ToolTipText = value; } }
        /// <summary>Tool tip of the identification's description caption.</summary>
        public string ToolTipTextDesc { get { return lblDesc.ToolTipText; } set { lblDesc.ToolTipText = value; } }
        /// <summary>Tool tip of the identification's description value.</summary>
        public string ToolTipTextDescValue { get { return lblDescValue.ToolTipText; } set { lblDescValue.ToolTipText = value; } }
        /// <summary>Tool tip of the identification's device caption.</summary>
        public string ToolTipTextDevice { get { return lblDevice.ToolTipText; } set { lblDevice.ToolTipText = value; } }
        /// <summary>Tool tip of the identification's device value.</summary>
        public string ToolTipTextDeviceValue { get { return lblDeviceValue.ToolTipText; } set { lblDeviceValue.ToolTipText = value; } }
        #endregion
    }
    #endregion

    #region DTGStatusBar
    /// <summary>
    /// The status bar at the bottom of a view: connection state, data source, diagnosis status,
    /// communication, user role and a progress bar.
    /// </summary>
    public class DTGStatusBar : UserControl
    {
        #region Fields
        private readonly StatusStrip stsStatus = new StatusStrip();
        private readonly ToolStripStatusLabel lblConnection = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblDataSource = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblDiagnosis = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblCommunication = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblUserRole = new ToolStripStatusLabel();
        private readonly ToolStripProgressBar prgProgress = new ToolStripProgressBar();
        private ConnectionState enmConnectionState;
        private DataSource enmDataSetSource;
        private DeviceDiagnosisStatus enmDeviceDiagnosisStatus;
        private bool blnCommunicationActive;
        private bool blnCommunicationInProgress;
        #endregion

        /// <summary>
        /// Builds the status strip with its labels and progress bar.
        /// </summary>
        public DTGStatusBar()
        {
            lblCommunication.Spring = true;
            lblCommunication.TextAlign = ContentAlignment.MiddleLeft;
            foreach (ToolStripStatusLabel lblItem in new ToolStripStatusLabel[] { lblConnection, lblDataSource, lblDiagnosis, lblUserRole })
                lblItem.BorderSides = ToolStripStatusLabelBorderSides.Right;
            stsStatus.SizingGrip = false;
            stsStatus.Dock = DockStyle.Fill;
            stsStatus.Items.AddRange(new ToolStripItem[] { lblConnection, lblDataSource, lblDiagnosis, lblUserRole, lblCommunication, prgProgress });
            Controls.Add(stsStatus);
            ConnectionState = enmConnectionState;
            DataSetSource = enmDataSetSource;
            DeviceDiagnosisStatus = enmDeviceDiagnosisStatus;
        }

        #region Shown state
        /// <summary>The connection state, shown in the first field.</summary>
        public ConnectionState ConnectionState
        {
            get { return enmConnectionState; }
            set
            {
                enmConnectionState = value;
                lblConnection.Text = value.ToString();
            }
        }

        /// <summary>The source of the shown data set, shown in the second field.</summary>
        public DataSource DataSetSource
        {
            get { return enmDataSetSource; }
            set
            {
                enmDataSetSource = value;
                lblDataSource.Text = value.ToString();
            }
        }

        /// <summary>The device's diagnosis status, shown in the third field.</summary>
        public DeviceDiagnosisStatus DeviceDiagnosisStatus
        {
            get { return enmDeviceDiagnosisStatus; }
            set
            {
                enmDeviceDiagnosisStatus = value;
                lblDiagnosis.Text = value.ToString();
            }
        }

        /// <summary>The user role, shown in the fourth field.</summary>
        public string UserRole { get { return lblUserRole.Text; } set { lblUserRole.Text = value; } }

        /// <summary>Whether the communication is active; shown in the communication field.</summary>
        public bool CommunicationActive
        {
            get { return blnCommunicationActive; }
            set
            {
                blnCommunicationActive = value;
                ShowCommunication();
            }
        }

        /// <summary>Whether a communication is in progress; shown in the communication field.</summary>
        public bool CommunicationInProgress
        {
            get { return blnCommunicationInProgress; }
            set
            {
                blnCommunicationInProgress = value;
                ShowCommunication();
            }
        }

        /// <summary>The lowest value of the progress bar.</summary>
        public int ProgressBarMinimum { get { return prgProgress.Minimum; } set { prgProgress.Minimum = value; } }
        /// <summary>The highest value of the progress bar.</summary>
        public int ProgressBarMaximum { get { return prgProgress.Maximum; } set { prgProgress.Maximum = value; } }
        /// <summary>The value the progress bar shows.</summary>
        public int ProgressBarValue { get { return prgProgress.Value; } set { prgProgress.Value = value; } }

        /// <summary>
        /// Writes the communication field from the two communication flags.
        /// </summary>
        private void ShowCommunication()
        {
            lblCommunication.Text = blnCommunicationInProgress ? "Communication in progress" : blnCommunicationActive ? "Communication active" : string.Empty;
        }
        #endregion

        #region Settings kept for the Designer code
        /// <summary>Whether changes go directly to the device.</summary>
        public bool ChangeDirectOnDevice { get; set; }
        /// <summary>Whether the bar registers custom sequences.</summary>
        public bool CustomSequenceRegiser { get; set; }
        /// <summary>Whether the view works in direct mode.</summary>
        public bool DirectMode { get; set; }
        /// <summary>Which data set instance the view shows.</summary>
        public InstanceDataSet InstanceDataSet { get; set; }
        /// <summary>Whether a communication is set up.</summary>
        public bool IsCommunicationSet { get; set; }
        /// <summary>The sequences whose progress the bar follows.</summary>
        public string[] SequenceObjects { get; set; }
        #endregion
    }
    #endregion

    #region DTGButtonControl
    /// <summary>
    /// A row of four buttons at the right of the control (Button1 leftmost), each with its text,
    /// enabled and shown flags and a click event.
    /// </summary>
    public class DTGButtonControl : UserControl
    {
        #region Fields
        private readonly Button btnButton1 = new Button();
        private readonly Button btnButton2 = new Button();
        private readonly Button btnButton3 = new Button();
        private readonly Button btnButton4 = new Button();
        /// <summary>
        /// The shown flags as set; a child's Visible reads false while the control is hidden.
        /// </summary>
        private readonly bool[] arrblnShow = { true, true, true, true };
        #endregion

        #region Events
        /// <summary>Raised when Button1 is clicked.</summary>
        public event EventHandler Button1Click;
        /// <summary>Raised when Button2 is clicked.</summary>
        public event EventHandler Button2Click;
        /// <summary>Raised when Button3 is clicked.</summary>
        public event EventHandler Button3Click;
        /// <summary>Raised when Button4 is clicked.</summary>
        public event EventHandler Button4Click;
        #endregion

        /// <summary>
        /// Places the four buttons, right-aligned, in one row; each grows with its text.
        /// </summary>
        public DTGButtonControl()
        {
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
            pnlButtons.Dock = DockStyle.Fill;
            pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            pnlButtons.WrapContents = false;
            pnlButtons.Controls.AddRange(new Control[] { btnButton4, btnButton3, btnButton2, btnButton1 });
            Controls.Add(pnlButtons);
            foreach (Button btnButton in pnlButtons.Controls)
            {
                btnButton.AutoSize = true;
                btnButton.MinimumSize = new Size(75, 23);
            }
            btnButton1.Click += delegate
            {
                if (Button1Click != null)
                    Button1Click(this, EventArgs.Empty);
            };
            btnButton2.Click += delegate
            {
                if (Button2Click != null)
                    Button2Click(this, EventArgs.Empty);
            };
            btnButton3.Click += delegate
            {
                if (Button3Click != null)
                    Button3Click(this, EventArgs.Empty);
            };
            btnButton4.Click += delegate
            {
                if (Button4Click != null)
                    Button4Click(this, EventArgs.Empty);
            };
        }

        #region Properties
        /// <summary>Text of Button1.</summary>
        public string Button1Text { get { return btnButton1.Text; } set { btnButton1.Text = value; } }
        /// <summary>Text of Button2.</summary>
        public string Button2Text { get { return btnButton2.Text; } set { btnButton2.Text = value; } }
        /// <summary>Text of Button3.</summary>
        public string Button3Text { get { return btnButton3.Text; } set { btnButton3.Text = value; } }
        /// <summary>Text of Button4.</summary>
        public string Button4Text { get { return btnButton4.Text; } set { btnButton4.Text = value; } }
        /// <summary>Enables Button1.</summary>
        public bool Button1Enabled { get { return btnButton1.Enabled; } set { btnButton1.Enabled = value; } }
        /// <summary>Enables Button2.</summary>
        public bool Button2Enabled { get { return btnButton2.Enabled; } set { btnButton2.Enabled = value; } }
        /// <summary>Enables Button3.</summary>
        public bool Button3Enabled { get { return btnButton3.Enabled; } set { btnButton3.Enabled = value; } }
        /// <summary>Enables Button4.</summary>
        public bool Button4Enabled { get { return btnButton4.Enabled; } set { btnButton4.Enabled = value; } }
        /// <summary>Shows Button1.</summary>
        public bool ShowButton1 { get { return arrblnShow[0]; } set { arrblnShow[0] = btnButton1.Visible = value; } }
        /// <summary>Shows Button2.</summary>
        public bool ShowButton2 { get { return arrblnShow[1]; } set { arrblnShow[1] = btnButton2.Visible = value; } }
        /// <summary>Shows Button3.</summary>
        public bool ShowButton3 { get { return arrblnShow[2]; } set { arrblnShow[2] = btnButton3.Visible = value; } }
        /// <summary>Shows Button4.</summary>
        public bool ShowButton4 { get { return arrblnShow[3]; } set { arrblnShow[3] = btnButton4.Visible = value; } }
        #endregion
    }
    #endregion

    #region BarControl
    /// <summary>
    /// A progress bar for a percentage: the filled part is Value % of the width (values past 0
    /// and 100 draw as 0 and 100), in BarColor, with the percentage written over it.
    /// </summary>
    public class BarControl : UserControl
    {
        private int intValue;
        private Color objBarColor = Color.DodgerBlue;

        /// <summary>
        /// Creates an empty bar.
        /// </summary>
        public BarControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>The colour of the filled part.</summary>
        public Color BarColor
        {
            get { return objBarColor; }
            set
            {
                objBarColor = value;
                Invalidate();
            }
        }

        /// <summary>The percentage the bar shows, as set.</summary>
        public int Value
        {
            get { return intValue; }
            set
            {
                intValue = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Draws the background, the filled part and the percentage.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int intPercent = Math.Max(0, Math.Min(100, intValue));
            Rectangle rctBar = new Rectangle(4, Height / 3, Width - 9, Height / 3);
            using (SolidBrush objBrush = new SolidBrush(objBarColor))
                e.Graphics.FillRectangle(objBrush, rctBar.X, rctBar.Y, rctBar.Width * intPercent / 100, rctBar.Height);
            e.Graphics.DrawRectangle(Pens.Gray, rctBar);
            TextRenderer.DrawText(e.Graphics, intPercent + " %", Font, rctBar, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
    #endregion

    #region DTGTrend
    /// <summary>
    /// A trend chart: its plot area, grid and time axis over TimeScopeInSeconds. Register keeps the
    /// applet item manager and resource server and shows the caption that CaptionId names;
    /// UnRegister drops them.
    /// </summary>
    public class DTGTrend : UserControl, IRegUnregister
    {
        #region Fields
        private IAppletItemManager objAppletItemManager;
        private IResource objResource;
        private string strCaption;
        #endregion

        /// <summary>
        /// Creates an empty trend chart.
        /// </summary>
        public DTGTrend()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            AreaColor = Color.White;
            ChartBackColor = SystemColors.Control;
            GridColor = Color.Gray;
            XAxisIntervals = 5;
            YAxisIntervals = 5;
        }

        #region IRegUnregister
        /// <summary>
        /// Keeps the manager and resource server and takes the caption from the resource server.
        /// </summary>
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource)
        {
            if (appletItemManager == null)
                return GeneralCodes.Failure;
            objAppletItemManager = appletItemManager;
            objResource = resource;
            strCaption = objResource == null || string.IsNullOrEmpty(CaptionId) ? null : objResource.GetTextFromResource(CaptionId);
            Invalidate();
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Drops the manager and resource server kept by Register.
        /// </summary>
        public GeneralCodes UnRegister()
        {
            objAppletItemManager = null;
            objResource = null;
            return GeneralCodes.OK;
        }
        #endregion

        #region Properties
        /// <summary>Colour of the plot area.</summary>
        public Color AreaColor { get; set; }
        /// <summary>Colour around the plot area.</summary>
        public Color ChartBackColor { get; set; }
        /// <summary>Colour of the grid lines.</summary>
        public Color GridColor { get; set; }
        /// <summary>Whether the grid is drawn.</summary>
        public bool DrawGrid { get; set; }
        /// <summary>Number of intervals on the time axis.</summary>
        public int XAxisIntervals { get; set; }
        /// <summary>Number of intervals on the value axis.</summary>
        public int YAxisIntervals { get; set; }
        /// <summary>The time span the chart shows, in seconds.</summary>
        public double TimeScopeInSeconds { get; set; }
        /// <summary>Resource id of the chart caption, read at Register.</summary>
        public string CaptionId { get; set; }
        /// <summary>Resource id of the chart tool tip.</summary>
        public string ToolTipTextId { get; set; }
        /// <summary>Name of the item the trend follows.</summary>
        public string ObjectNameTrend { get; set; }
        /// <summary>Name of the trend configuration file.</summary>
        public string ConfigFilename { get; set; }
        /// <summary>Name of the trend log file.</summary>
        public string LogFilename { get; set; }
        /// <summary>Folder the trend is saved in.</summary>
        public string SavePath { get; set; }
        /// <summary>Whether the trend is saved automatically.</summary>
        public bool EnableAutoSave { get; set; }
        /// <summary>Whether the time axis scrolls with the time.</summary>
        public bool EnableAutoScroll { get; set; }
        /// <summary>Whether the chart can be zoomed.</summary>
        public bool EnableZoom { get; set; }
        /// <summary>Help context of the chart.</summary>
        public int HelpContextId { get; set; }
        /// <summary>The status the trend reports.</summary>
        public enmStatusType StatusType { get; set; }
        /// <summary>The time base of the chart.</summary>
        public string TimeBase { get; set; }
        #endregion

        /// <summary>
        /// Draws the caption, the plot area, the grid and the time axis labels.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics objGraphics = e.Graphics;
            objGraphics.Clear(ChartBackColor);
            Rectangle rctArea = new Rectangle(10, 24, Width - 21, Height - 50);
            if (rctArea.Width <= 0 || rctArea.Height <= 0)
                return;
            TextRenderer.DrawText(objGraphics, strCaption, Font, new Point(10, 4), ForeColor);
            using (SolidBrush objBrush = new SolidBrush(AreaColor))
                objGraphics.FillRectangle(objBrush, rctArea);
            using (Pen objPen = new Pen(GridColor))
            {
                for (int i = 1; DrawGrid && i < XAxisIntervals; i++)
                    objGraphics.DrawLine(objPen, rctArea.Left + rctArea.Width * i / XAxisIntervals, rctArea.Top, rctArea.Left + rctArea.Width * i / XAxisIntervals, rctArea.Bottom);
                for (int i = 1; DrawGrid && i < YAxisIntervals; i++)
                    objGraphics.DrawLine(objPen, rctArea.Left, rctArea.Top + rctArea.Height * i / YAxisIntervals, rctArea.Right, rctArea.Top + rctArea.Height * i / YAxisIntervals);
                objGraphics.DrawRectangle(objPen, rctArea);
            }
            TextRenderer.DrawText(objGraphics, "-" + TimeScopeInSeconds + " s", Font, new Point(rctArea.Left, rctArea.Bottom + 4), ForeColor);
            TextRenderer.DrawText(objGraphics, "0 s", Font, new Rectangle(rctArea.Left, rctArea.Bottom + 4, rctArea.Width, 20), ForeColor, TextFormatFlags.Right);
        }
    }
    #endregion

    #region DTGXYPlot
    /// <summary>
    /// An XY chart of named curves drawn as lines, with title, axis titles and legend, and a tool
    /// bar whose upload button asks the host to read the curves from the device.
    /// </summary>
    public class DTGXYPlot : UserControl
    {
        #region Fields
        /// <summary>
        /// One curve: its name and its points in the order drawn.
        /// </summary>
        private class Curve
        {
            internal string strName;
            internal readonly List<Point> lstPoints = new List<Point>();
        }

        private static readonly Color[] arrobjCurveColors = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Brown };
        private readonly List<Curve> lstCurves = new List<Curve>();
        private readonly ToolStrip tlsTools = new ToolStrip();
        private readonly ToolStripButton tsbUpload = new ToolStripButton("Upload");
        private bool blnVisibleChartTitle = true;
        private bool blnVisibleLegend = true;
        private string strChartName;
        private string strXAxisTitle;
        private string strYAxisTitle;
        #endregion

        /// <summary>
        /// Raised when the upload button is clicked.
        /// </summary>
        public event EventHandler ReadCurveFromDevice;

        /// <summary>
        /// Creates an empty chart with its tool bar.
        /// </summary>
        public DTGXYPlot()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            AreaColor = Color.White;
            ChartBackColor = SystemColors.Control;
            tlsTools.GripStyle = ToolStripGripStyle.Hidden;
            tlsTools.Items.Add(tsbUpload);
            tsbUpload.Click += delegate
            {
                if (ReadCurveFromDevice != null)
                    ReadCurveFromDevice(this, EventArgs.Empty);
            };
            Controls.Add(tlsTools);
        }

        #region Curves
        /// <summary>
        /// Adds an empty curve with the given name and returns its index for DrawCurve.
        /// </summary>
        public int AddCurve(string curveName)
        {
            Curve objCurve = new Curve();
            objCurve.strName = curveName;
            lstCurves.Add(objCurve);
            Invalidate();
            return lstCurves.Count - 1;
        }

        /// <summary>
        /// Adds the point (x, y) to the curve with the given index; an unknown index is ignored.
        /// </summary>
        public void DrawCurve(int curveIndex, int x, int y)
        {
            if (curveIndex < 0 || curveIndex >= lstCurves.Count)
                return;
            lstCurves[curveIndex].lstPoints.Add(new Point(x, y));
            Invalidate();
        }

        /// <summary>
        /// Removes every curve; AddCurve then counts from 0 again.
        /// </summary>
        public void Reset()
        {
            lstCurves.Clear();
            Invalidate();
        }
        #endregion

        #region Properties
        /// <summary>Colour of the plot area.</summary>
        public Color AreaColor { get; set; }
        /// <summary>Colour around the plot area.</summary>
        public Color ChartBackColor { get; set; }
        /// <summary>Title of the chart.</summary>
        public string ChartName { get { return strChartName; } set { strChartName = value; Invalidate(); } }
        /// <summary>Title of the X axis.</summary>
        public string XAxisTitle { get { return strXAxisTitle; } set { strXAxisTitle = value; Invalidate(); } }
        /// <summary>Title of the Y axis.</summary>
        public string YAxisTitle { get { return strYAxisTitle; } set { strYAxisTitle = value; Invalidate(); } }
        /// <summary>Whether the chart title is shown.</summary>
        public bool VisibleChartTitle { get { return blnVisibleChartTitle; } set { blnVisibleChartTitle = value; Invalidate(); } }
        /// <summary>Whether the legend is shown.</summary>
        public bool VisibleLegend { get { return blnVisibleLegend; } set { blnVisibleLegend = value; Invalidate(); } }
        /// <summary>Whether the tool bar is shown.</summary>
        public bool VisibleToolbar { get { return tlsTools.Visible; } set { tlsTools.Visible = value; } }
        /// <summary>Whether the upload button is shown on the tool bar.</summary>
        public bool VisibleUploadButton { get { return tsbUpload.Available; } set { tsbUpload.Available = value; } }
        /// <summary>Where the legend stands; the only position used is top left.</summary>
        public EnumLegendPosition LegendPosition { get; set; }
        /// <summary>Whether the legend carries check boxes.</summary>
        public bool VisibleLegendCheckBox { get; set; }
        /// <summary>Whether series names are written at the curves.</summary>
        public bool VisibleSeriesName { get; set; }
        /// <summary>Whether the chart can be zoomed.</summary>
        public bool EnableZoom { get; set; }
        /// <summary>Whether the curves are drawn as a histogram.</summary>
        public bool Histogram { get; set; }
        /// <summary>The group the chart belongs to.</summary>
        public string GroupName { get; set; }
        #endregion

        /// <summary>
        /// Draws the title, the plot area with the curves scaled to their points, the axis ranges
        /// and titles, and the legend at the top left of the plot area.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics objGraphics = e.Graphics;
            objGraphics.Clear(ChartBackColor);
            int intTop = tlsTools.Visible ? tlsTools.Bottom : 0;
            if (blnVisibleChartTitle && !string.IsNullOrEmpty(strChartName))
            {
                TextRenderer.DrawText(objGraphics, strChartName, Font, new Rectangle(0, intTop + 2, Width, 18), ForeColor, TextFormatFlags.HorizontalCenter);
                intTop += 20;
            }
            Rectangle rctArea = new Rectangle(50, intTop + 20, Width - 60, Height - intTop - 60);
            if (rctArea.Width <= 0 || rctArea.Height <= 0)
                return;
            using (SolidBrush objBrush = new SolidBrush(AreaColor))
                objGraphics.FillRectangle(objBrush, rctArea);
            objGraphics.DrawRectangle(Pens.Gray, rctArea);
            TextRenderer.DrawText(objGraphics, strYAxisTitle, Font, new Point(rctArea.Left, intTop + 2), ForeColor);
            TextRenderer.DrawText(objGraphics, strXAxisTitle, Font, new Rectangle(rctArea.Left, rctArea.Bottom + 20, rctArea.Width, 18), ForeColor, TextFormatFlags.HorizontalCenter);

            List<Point> lstAll = new List<Point>();
            foreach (Curve objCurve in lstCurves)
                lstAll.AddRange(objCurve.lstPoints);
            if (lstAll.Count > 0)
            {
                int intMinX = int.MaxValue, intMaxX = int.MinValue, intMinY = int.MaxValue, intMaxY = int.MinValue;
                foreach (Point objPoint in lstAll)
                {
                    intMinX = Math.Min(intMinX, objPoint.X);
                    intMaxX = Math.Max(intMaxX, objPoint.X);
                    intMinY = Math.Min(intMinY, objPoint.Y);
                    intMaxY = Math.Max(intMaxY, objPoint.Y);
                }
                // A single value gets a range of one, so every point has a place.
                double dblSpanX = Math.Max(1.0, (double)intMaxX - intMinX);
                double dblSpanY = Math.Max(1.0, (double)intMaxY - intMinY);
                for (int i = 0; i < lstCurves.Count; i++)
                {
                    List<PointF> lstScreen = new List<PointF>();
                    foreach (Point objPoint in lstCurves[i].lstPoints)
                        lstScreen.Add(new PointF(rctArea.Left + (float)((objPoint.X - intMinX) / dblSpanX * rctArea.Width), rctArea.Bottom - (float)((objPoint.Y - intMinY) / dblSpanY * rctArea.Height)));
                    using (Pen objPen = new Pen(arrobjCurveColors[i % arrobjCurveColors.Length], 2))
                    {
                        if (lstScreen.Count > 1)
                            objGraphics.DrawLines(objPen, lstScreen.ToArray());
                        foreach (PointF objPoint in lstScreen)
                            objGraphics.DrawRectangle(objPen, objPoint.X - 1, objPoint.Y - 1, 2, 2);
                    }
                }
                TextRenderer.DrawText(objGraphics, intMinX.ToString(), Font, new Point(rctArea.Left, rctArea.Bottom + 2), ForeColor);
                TextRenderer.DrawText(objGraphics, intMaxX.ToString(), Font, new Rectangle(rctArea.Left, rctArea.Bottom + 2, rctArea.Width, 18), ForeColor, TextFormatFlags.Right);
                TextRenderer.DrawText(objGraphics, intMaxY.ToString(), Font, new Rectangle(0, rctArea.Top, rctArea.Left - 4, 18), ForeColor, TextFormatFlags.Right);
                TextRenderer.DrawText(objGraphics, intMinY.ToString(), Font, new Rectangle(0, rctArea.Bottom - 14, rctArea.Left - 4, 18), ForeColor, TextFormatFlags.Right);
            }
            for (int i = 0; blnVisibleLegend && i < lstCurves.Count; i++)
            {
                int intY = rctArea.Top + 6 + i * 16;
                using (Pen objPen = new Pen(arrobjCurveColors[i % arrobjCurveColors.Length], 2))
                    objGraphics.DrawLine(objPen, rctArea.Left + 6, intY + 7, rctArea.Left + 24, intY + 7);
                TextRenderer.DrawText(objGraphics, lstCurves[i].strName, Font, new Point(rctArea.Left + 28, intY), ForeColor);
            }
        }
    }
    #endregion

    #region DTMPrintView
    /// <summary>
    /// The print view: Show takes a picture of the active window and shows it in a window whose
    /// Print button sends it to a printer chosen in the print dialog.
    /// </summary>
    public class DTMPrintView : IView
    {
        #region Fields
        private IAppletItemManager objAppletItemManager;
        private Bitmap bmpPage;
        private Form frmView;
        #endregion

        #region IView
        /// <summary>
        /// Keeps the manager the view is registered with, to leave it when the window closes.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppletItemManager = clsAppletItemManager;
            return ViewResult.Success;
        }

        /// <summary>
        /// Pictures the active window and shows the picture; fails when no window is open.
        /// </summary>
        public ViewResult Show()
        {
            // Without a window manager no window is active; the window opened last stands in.
            Form frmActive = Form.ActiveForm;
            if (frmActive == null && Application.OpenForms.Count > 0)
                frmActive = Application.OpenForms[Application.OpenForms.Count - 1];
            if (frmActive == null)
                return ViewResult.Failure;
            Destroy();
            bmpPage = new Bitmap(frmActive.Width, frmActive.Height);
            using (Graphics objGraphics = Graphics.FromImage(bmpPage))
                objGraphics.CopyFromScreen(frmActive.Location, Point.Empty, frmActive.Size);
            frmView = new Form();
            frmView.Text = "Print - " + frmActive.Text;
            frmView.Size = new Size(800, 600);
            PictureBox picPage = new PictureBox();
            picPage.Dock = DockStyle.Fill;
            picPage.SizeMode = PictureBoxSizeMode.Zoom;
            picPage.Image = bmpPage;
            ToolStrip tlsTools = new ToolStrip();
            tlsTools.Items.Add("Print...", null, delegate { PrintPage(); });
            frmView.Controls.AddRange(new Control[] { picPage, tlsTools });
            // Closing the window ends the view, so it leaves the manager it was registered with.
            frmView.FormClosed += delegate
            {
                if (objAppletItemManager != null)
                    objAppletItemManager.fncUnRegisterView(this);
            };
            frmView.Show();
            return ViewResult.Success;
        }

        /// <summary>
        /// Hides the window.
        /// </summary>
        public ViewResult Hide()
        {
            if (frmView != null)
                frmView.Hide();
            return ViewResult.Success;
        }

        /// <summary>
        /// Closes the window and frees the picture.
        /// </summary>
        public ViewResult Destroy()
        {
            Form frmOld = frmView;
            frmView = null;
            if (frmOld != null)
                frmOld.Dispose();
            if (bmpPage != null)
                bmpPage.Dispose();
            bmpPage = null;
            return ViewResult.Success;
        }

        /// <summary>
        /// The picture is taken at Show, so item changes leave it as it is.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.Success;
        }
        #endregion

        /// <summary>
        /// Prints the picture, scaled into the page margins, on the printer the user chooses.
        /// </summary>
        private void PrintPage()
        {
            using (PrintDocument objDocument = new PrintDocument())
            using (PrintDialog dlgPrint = new PrintDialog())
            {
                objDocument.PrintPage += delegate(object sender, PrintPageEventArgs e)
                {
                    Rectangle rctBounds = e.MarginBounds;
                    float fltScale = Math.Min(1f, Math.Min((float)rctBounds.Width / bmpPage.Width, (float)rctBounds.Height / bmpPage.Height));
                    e.Graphics.DrawImage(bmpPage, rctBounds.Left, rctBounds.Top, bmpPage.Width * fltScale, bmpPage.Height * fltScale);
                };
                dlgPrint.Document = objDocument;
                if (dlgPrint.ShowDialog(frmView) == DialogResult.OK)
                    objDocument.Print();
            }
        }
    }
    #endregion
}
