// Stand-in for the DTM500 framework's view controls (header bar, status bar, buttons, bar, trend, XY plot).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTMPrintView : IView
    {
        public ViewResult Destroy() { return default(ViewResult); }
        public ViewResult Hide() { return default(ViewResult); }
        public ViewResult Show() { return default(ViewResult); }
        public ViewResult NotifyChanged(int a, bool b, int c, int d) { return default(ViewResult); }
        public ViewResult SetAppletItemManagRef(int a, IAppletItemManager b) { return default(ViewResult); }
    }
    public partial class DTGHeaderBar : UserControl { }
    public partial class DTGStatusBar : UserControl { }
    public partial class DTGButtonControl : UserControl { }
    public partial class BarControl : UserControl { }
    public partial class DTGTrend : UserControl { }
    public partial class DTGXYPlot : UserControl { }
    public partial class DTGTrend
    {
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource) { return default(GeneralCodes); }
        public GeneralCodes UnRegister() { return default(GeneralCodes); }
        public string CaptionId { get; set; }
        public string ObjectNameTrend { get; set; }
        public string SavePath { get; set; }
        public string ToolTipTextId { get; set; }
    }
    public partial class DTGHeaderBar
    {
        public ToolStripMenuItem AboutToolStripMenuItem { get; set; }
        public ToolStripMenuItem CloseToolStripMenuItem { get; set; }
        public ToolStripMenuItem ExpFileToolStripMenuItem { get; set; }
        public MenuStrip HeaderBarMenuStrip { get; set; }
        public ToolStripButton HeaderBarToolStripHelpButton { get; set; }
        public ToolStripButton HeaderBarToolStripPrintButton { get; set; }
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get; set; }
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; set; }
        public ToolStripMenuItem IdentficationToolStripMenuItem { get; set; }
        public ToolStripMenuItem ImpFileToolStripMenuItem { get; set; }
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; set; }
        public ToolStripMenuItem NavigationToolStripMenuItem { get; set; }
        public ToolStripMenuItem NewToolStripMenuItem { get; set; }
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; set; }
        public ToolStripMenuItem ToolBarToolStripMenuItem { get; set; }
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; set; }
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get; set; }
        public ToolStripMenuItem UsToolStripMenuItem { get; set; }
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get; set; }
    }
    public partial class BarControl
    {
        public global::System.Drawing.Color BarColor { get; set; }  
        public int Value { get; set; }  
    }
    public partial class DTGButtonControl
    {
        public event global::System.EventHandler Button1Click;  
        public bool Button1Enabled { get; set; }  
        public string Button1Text { get; set; }  
        public event global::System.EventHandler Button2Click;  
        public bool Button2Enabled { get; set; }  
        public string Button2Text { get; set; }  
        public event global::System.EventHandler Button3Click;  
        public bool Button3Enabled { get; set; }  
        public string Button3Text { get; set; }  
        public event global::System.EventHandler Button4Click;  
        public bool Button4Enabled { get; set; }  
        public string Button4Text { get; set; }  
        public bool ShowButton1 { get; set; }  
        public bool ShowButton2 { get; set; }  
        public bool ShowButton3 { get; set; }  
        public bool ShowButton4 { get; set; }  
    }
    public partial class DTGHeaderBar
    {
        public bool CheckDataBase { get; set; }  
        public bool CheckDevice { get; set; }  
        public bool CheckFromDevice { get; set; }  
        public bool CheckIdentificationButton { get; set; }  
        public bool CheckNavigationButton { get; set; }  
        public bool CheckToDevice { get; set; }  
        public bool EnableButtonAdjustSetValue { get; set; }  
        public bool EnableButtonCalibration { get; set; }  
        public bool EnableButtonDataBase { get; set; }  
        public bool EnableButtonDevice { get; set; }  
        public bool EnableButtonDevReset { get; set; }  
        public bool EnableButtonDiagnosis { get; set; }  
        public bool EnableButtonLoadFromDatabase { get; set; }  
        public bool EnableButtonNew { get; set; }  
        public bool EnableButtonObserve { get; set; }  
        public bool EnableButtonOptions { get; set; }  
        public bool EnableButtonSaveToDatabase { get; set; }  
        public bool EnableButtonSimulation { get; set; }  
        public bool EnableButtonTrend { get; set; }  
        public bool EnableEditMenus { get; set; }  
        public bool EnableFromDeviceButton { get; set; }  
        public bool EnableIdentificationButton { get; set; }  
        public bool EnableNavigationButton { get; set; }  
        public bool EnableSepratorFirst { get; set; }  
        public bool EnableSepratorSecond { get; set; }  
        public bool EnableToDeviceButton { get; set; }  
        public event global::System.EventHandler HideIdentificationClick;  
        public event global::System.EventHandler HideNavClick;  
        public bool ShowMenuAndIdent { get; set; }  
        public bool ShowMenuAndTool { get; set; }  
        public bool ShowOnlyMenuBar { get; set; }  
        public bool ShowOnlyToolBar { get; set; }  
        public string ToolTipFromDevice { get; set; }  
        public string ToolTipHelpButton { get; set; }  
        public string ToolTipHideIdentification { get; set; }  
        public string ToolTipHideNavigation { get; set; }  
        public string ToolTipLoadFromDatabase { get; set; }  
        public string ToolTipNew { get; set; }  
        public string ToolTipPrintButton { get; set; }  
        public string ToolTipSaveToDatabase { get; set; }  
        public string ToolTipTextAdjustSetVal { get; set; }  
        public string ToolTipTextCalibration { get; set; }  
        public string ToolTipTextDataBase { get; set; }  
        public string ToolTipTextDesc { get; set; }  
        public string ToolTipTextDescValue { get; set; }  
        public string ToolTipTextDevice { get; set; }  
        public string ToolTipTextDeviceDataSet { get; set; }  
        public string ToolTipTextDeviceReset { get; set; }  
        public string ToolTipTextDeviceValue { get; set; }  
        public string ToolTipTextDiagnosis { get; set; }  
        public string ToolTipTextObserve { get; set; }  
        public string ToolTipTextOptionButton { get; set; }  
        public string ToolTipTextSimulation { get; set; }  
        public string ToolTipTextTag { get; set; }  
        public string ToolTipTextTagValue { get; set; }  
        public string ToolTipTextTrend { get; set; }  
        public string ToolTipToDevice { get; set; }  
        public bool VisibleButtonAdjustSetValue { get; set; }  
        public bool VisibleButtonCalibration { get; set; }  
        public bool VisibleButtonDataBase { get; set; }  
        public bool VisibleButtonDevice { get; set; }  
        public bool VisibleButtonDevReset { get; set; }  
        public bool VisibleButtonDiagnosis { get; set; }  
        public bool VisibleButtonFromDevice { get; set; }  
        public bool VisibleButtonLoadFromDatabase { get; set; }  
        public bool VisibleButtonNew { get; set; }  
        public bool VisibleButtonObserve { get; set; }  
        public bool VisibleButtonOptions { get; set; }  
        public bool VisibleButtonSaveToDatabase { get; set; }  
        public bool VisibleButtonSimulation { get; set; }  
        public bool VisibleButtonToDevice { get; set; }  
        public bool VisibleButtonTrend { get; set; }  
        public bool VisibleSepratorFirst { get; set; }  
        public bool VisibleSepratorSecond { get; set; }  
    }
    public partial class DTGStatusBar
    {
        public bool ChangeDirectOnDevice { get; set; }  
        public bool CommunicationActive { get; set; }  
        public bool CommunicationInProgress { get; set; }  
        public global::DRAVEVIO.DTM500.Library.ConnectionState ConnectionState { get; set; }  
        public bool CustomSequenceRegiser { get; set; }  
        public global::DRAVEVIO.DTM500.Library.DataSource DataSetSource { get; set; }  
        public global::DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus DeviceDiagnosisStatus { get; set; }  
        public bool DirectMode { get; set; }  
        public global::DRAVEVIO.DTM500.Library.InstanceDataSet InstanceDataSet { get; set; }  
        public bool IsCommunicationSet { get; set; }  
        public int ProgressBarMaximum { get; set; }  
        public int ProgressBarMinimum { get; set; }  
        public int ProgressBarValue { get; set; }  
        public string[] SequenceObjects { get; set; }  
        public string UserRole { get; set; }  
    }
    public partial class DTGTrend
    {
        public global::System.Drawing.Color AreaColor { get; set; }  
        public global::System.Drawing.Color ChartBackColor { get; set; }  
        public string ConfigFilename { get; set; }  
        public bool DrawGrid { get; set; }  
        public bool EnableAutoSave { get; set; }  
        public bool EnableAutoScroll { get; set; }  
        public bool EnableZoom { get; set; }  
        public global::System.Drawing.Color GridColor { get; set; }  
        public int HelpContextId { get; set; }  
        public string LogFilename { get; set; }  
        public global::DRAVEVIO.DTM500.Library.enmStatusType StatusType { get; set; }  
        public string TimeBase { get; set; }  
        public double TimeScopeInSeconds { get; set; }  
        public int XAxisIntervals { get; set; }  
        public int YAxisIntervals { get; set; }  
    }
    public partial class DTGXYPlot
    {
        public int AddCurve(string p0) { return default(int); }  
        public global::System.Drawing.Color AreaColor { get; set; }  
        public global::System.Drawing.Color ChartBackColor { get; set; }  
        public string ChartName { get; set; }  
        public void DrawCurve(int p0, int p1, int p2) { }  
        public bool EnableZoom { get; set; }  
        public string GroupName { get; set; }  
        public bool Histogram { get; set; }  
        public global::DRAVEVIO.DTM500.Library.EnumLegendPosition LegendPosition { get; set; }  
        public event global::System.EventHandler ReadCurveFromDevice;  
        public void Reset() { }  
        public bool VisibleChartTitle { get; set; }  
        public bool VisibleLegend { get; set; }  
        public bool VisibleLegendCheckBox { get; set; }  
        public bool VisibleSeriesName { get; set; }  
        public bool VisibleToolbar { get; set; }  
        public bool VisibleUploadButton { get; set; }  
        public string XAxisTitle { get; set; }  
        public string YAxisTitle { get; set; }  
    }
}
