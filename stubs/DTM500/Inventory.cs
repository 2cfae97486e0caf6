using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public enum ViewResult { DTG_FAIL,DTG_OK,E_FAIL,E_SUCCESS,Error,Errors,FDI_VR_NOT_OK,FDI_VR_OK,Failed,Failure,GenericError,No_Error,NotImplemented,OK,Ok,ResultError,ResultFailed,ResultNormal,ResultSuccess,S_FALSE,S_OK,Success,Successful,VIEWRTN_ERROR,VIEWRTN_OK,VIEW_OK,VIEW_WRONG,ViewFailed,ViewSuccess,lViewIFHError,lViewOK }
    public enum GeneralCodes { APPLET_E_FEX_SEQUENCE_ALREADY_RUNNING,APPLET_E_FEX_SEQUENCE_RUNNING,DTG_E_FAIL,DTG_S_FALSE,DTG_S_OK,ERROR,ERR_FAIL,ERR_SUCCESS,E_INTERNAL,FALSE,FDT_FAIL,FDT_OK,Failure,GC_BUSY,GC_FAIL,GC_OBJECT_NAME_DOESNOT_EXIST,GC_OK,NVbOk,OK,OT_CODE_FALSE,OT_CODE_PARAMETER_EXEC,OT_CODE_SUCCESS,OT_CODE_UPLOAD_INFO_NEEDED,Running,SUCCESS,SVA_E_FAIL,SVA_OK,SequenceisnotNeeded,Success,TRUE,UNKNOWN_RETURN_CODE,ab_c_AppItemMgr_GeneralCodes_EnumSuccess,ab_c_AppItemMgr_GeneralCodes_EnumuiFailure,fncRetcOK }
    public enum DTGGeneralCodes { DTM_FAILED,DTM_PROCESSED }
    public enum DataState { Committed,DATA_MODIFIED,DATA_NOT_PROCESSED,DSTATE_INTERMEDIATE,DSTATE_INVALID,DSTATE_MODIFIED,ICONNECTED,ILOC,INVALID,LOADED,Modified }
    public enum SV4USER { APPLICATION_DEVELOPER,DATABASE_SUPERVISOR,MAINTENANCE_SV4,Maintenance,OPERATOR_SV4,SV4USER_PROTECTED,SV4USER_SERVICE,Service,User }
    public enum DataTypeId { AppDT_ENUM,BIT,BOOLEAN,Bool,Boolean,CS_boolean,DATE,DT_BOOLEAN,DT_BYTE,DT_VISIBLE_STRING,Enum,Enumerated,FLOAT,FLOAT_POINT32,Int32,Integer,OCTETSTRING,PCA,STRING,String,StringUTF8,T_Ascii,T_Float,T_UNSIGNED_8,T_Unsigned32,T_Unsigned8,T_VisibleString,UINT,UINT32,UNSIGNED32,UNSIGNED8,Undefined,VISIBLE_STRING,VT_STRING,VT_UINT32,bool8,eBoolean,eDec32bits_unsigned,iecBoolean,lData_Unsigned_Short }
    public enum DTGSVItemType { DEFAULT,DEVICE_DPV1_CLASS_1_ITEM,DTG_READ,EVENT,Item,MMI_PRIVATE,Outgoing,PRIVATE,Private,PrivateItem,Read,ReadOnly,Record,RemoteUIEventItem,SVD,SVITEM_Input,SVI_BOTH,Sequence,Variable,enSVTYPE_NON_DTM_PARAM }
    public enum Severity { Critical,DTG_ERROR,DTG_GEN_INFO,DTG_LOG_ERROR,DTG_LOG_FATAL_ERROR,ERROR,Error,Exception,FATAL,Failure,Fatal,INFORMATIONAL,Info,Info1,Informational,SEVERE,SEVERITY_DEBUG,SEVERITY_ERROR,SEVERITY_FATAL,SEV_ERROR,SEV_INFO,SvFail,WARNING,Warning }
    public enum ParameterIcon { DEFAULT,Default,DifferentThanDevice,Invalid,KeyedInProtected,None,Normal,Ok,OnlineMode,Parameter,Pending,ReadWrite,Status,UserSet,Write }
    public enum ComboParameterIcon { Default,DifferentThanDevice,Invalid,KeyedInProtected,NotStarted,Parameter,ReadWrite,Standard,UserSet }
    public enum ChkParameterIcon { NotStarted,UserSet,Write }
    public enum ConnectionState { NotInitialized }
    public enum ConnectState { CONNECT,CONNECTED,CS_CONNECTED,Connected,Disconnected,PORT_CLOSE }
    public enum DataSource { Database }
    public enum DeviceDiagnosisStatus { DeviceInSlaveFaultList }
    public enum EnumLegendPosition { TopLeft }
    public enum enmStatusType { Parameterization }
    public enum SingleDataAccessType { DEFAULT,FileWrite,GOTO_ONLINE_PARAMETER_POLL,PARAMETER_CHANGE,PARAMETER_CHANGE_POLL,ParameterServer }
    public enum DeviceStatusFlag { Error,Ok }
    public enum DatasetComparisonStatusFlag { Match,Mismatch }
    public enum ItemListtype { MainContent,SmallContent }
    public enum InstanceDataSet { GuiChange }
    public enum MenuType { CONNECT,DISCONNECT,NONE }
    public enum RecordAction { GO,RESET }
    public enum RecordState { MSG_PENDING,REC_ABORTING,REC_INACTIVE,TTC_ERROR }
    public enum Sequence { SEQ_ADJUSTMODE,SEQ_INACTIVE,SEQ_READING_STARTED,SEQ_READING_STOPPED }
    public enum SequenceAction { SEQ_ABORT,SEQ_CHANGED }
    public enum SeverityLevel { DTG_FATALERROR,DTG_INTERNALERROR,Debug,Error,FDTMsgOk,Information,SEV_MESSAGE,Warning,enumError }
    public enum NotificationStateInfo { DEFAULT_VALUE }
    public enum NotifyChange { NCF_BY_ITEM_CLEANUP }
    public enum NotifyChanges { AI_NOINFO }
    public enum Screens { MDIView }   // used as (int)Screens.MDIView for DTGStatusBar/DTGHeaderBar.Tag; could also be a project enum
    public static partial class ApplicationVDI { public enum EV_RESULT { OK, EV_ERR_GENERAL } }
}



namespace DRAVEVIO.DTM500.Library
{
    // ---- interfaces ----
    public partial interface IView
    {
        ViewResult Destroy();
        ViewResult Hide();
        ViewResult Show();
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
    }
    public partial interface IResource
    {
        string GetTextFromResource(string ResourceId);
        Icon GetIconFromResource(string ResourceId);
        Image GetImageFromResource(string ResourceId);
        bool IsLaunchedfromMDI { set; }
        void IsLaunchedFromEasySetUp();
        void NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError);
        void PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo);
        void UpdateParameterDataState(string ObjectName, DataState ParameterState);
    }
    public partial interface IContextHelp
    {
        int ContextHelpID { get; }
    }
    public partial interface IAppletItemManager { }
    public partial interface IFDTManagerCallback { }
    public partial interface IDTMStartAlwaysCallback
    {
        bool Initialize(IFDTManagerCallback fDTManagerCallback);
        bool GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset);
        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type);
        bool VerifyDataset();
        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type);
    }
    public partial interface IResourceServer { }
    public partial interface IDlgHelp { }
    public partial interface IDlg { }
    public partial interface IRegUnregister { }

    // ---- plain classes ----
    public partial class DTGSVItems { public DTGSVItems(IAppletItemManager mgr, int viewHandle) { } }
    public partial class DTGSVItem { }
    public partial class DTGDebuggerHelper
    {
        public enum Severity { SvFail }
        public static DTGDebuggerHelper GetInstance { get; } = new DTGDebuggerHelper();
    }
    public partial class Dlg : IDlg { }
    public partial class DlgHelp : IDlgHelp { }
    public static partial class DebugTrace { }
    public static partial class DTGHelper { }
    public partial class ResourceServer : IResourceServer { }
    public partial class DatasetItem { }
    public partial class StatusInformation { }
    public partial class DTGMenu { }
    public partial class DTGMenuManager { }
    public partial class DTGSequence { }
    public partial class DTGSequenceManager { }
    public partial class DTGRecord { }
    public partial class DTGRecordManager { }
    public partial class SequenceStateEventArgs : EventArgs { }
    public partial class RecordStateEventArgs : EventArgs { }
    public partial class DTMPrintView : IView
    {
        public ViewResult Destroy() { return default(ViewResult); }
        public ViewResult Hide() { return default(ViewResult); }
        public ViewResult Show() { return default(ViewResult); }
        public ViewResult NotifyChanged(int a, bool b, int c, int d) { return default(ViewResult); }
        public ViewResult SetAppletItemManagRef(int a, IAppletItemManager b) { return default(ViewResult); }
    }

    // ---- WinForms controls (placed on forms by the *.Designer.cs / InitializeComponent code) ----
    public partial class DTGLabelTextUnit : UserControl { }
    public partial class DTGLblCmbUnit : UserControl { }
    public partial class DTGCheckBox : UserControl { }
    public partial class DTGCtrlItemHandler : UserControl { }
    public partial class DTGHeaderBar : UserControl { }
    public partial class DTGStatusBar : UserControl { }
    public partial class DTGButtonControl : UserControl { }
    public partial class BarControl : UserControl { }
    public partial class DTGTrend : UserControl { }
    public partial class DTGXYPlot : UserControl { }
}

namespace Jigfdt.Fdt100
{
    public partial interface IDtm { }
    public partial interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);
        bool PrepareToRelease();
    }
}






namespace DRAVEVIO.DTM500.Library
{
    public partial interface IDlg
    {
        void DTGErrorMsg(string component, SeverityLevel severity, string message);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defButton, MessageBoxOptions options, string caption, string helpFile, int helpId);
    }
    public partial class Dlg
    {
        public static Dlg GetInstance { get; } = new Dlg();
        public void DTGErrorMsg(string component, SeverityLevel severity, string message) { }
        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defButton, MessageBoxOptions options, string caption, string helpFile, int helpId) { return default(DialogResult); }
    }
    public partial interface IDlgHelp { void ShowHelp(Control owner, int countryCode, string helpFile); }
    public partial class DlgHelp { public void ShowHelp(Control owner, int countryCode, string helpFile) { } }
    public partial interface IResourceServer
    {
        Icon GetIcon(string id);
        Icon GetIconFromFile(string id, string file);
        Image GetImage(string id);
        Image GetImageFromFile(string id, string file);
        string GetString(string id);
        string GetStringFromFile(string id, string file);
        void SetCulture(string culture);
        void SetCulture(int countryCode);
    }
    public partial class ResourceServer
    {
        public Icon GetIcon(string id) { return default(Icon); }
        public Icon GetIconFromFile(string id, string file) { return default(Icon); }
        public Image GetImage(string id) { return default(Image); }
        public Image GetImageFromFile(string id, string file) { return default(Image); }
        public string GetString(string id) { return default(string); }
        public string GetStringFromFile(string id, string file) { return default(string); }
        public void SetCulture(string culture) { }
        public void SetCulture(int countryCode) { }
    }
}

namespace DRAVEVIO.DTM500.Library
{
    public partial interface IRegUnregister
    {
        GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource);
        GeneralCodes UnRegister();
    }
    // registrable DTG controls (assigned to IRegUnregister fields in the project)
    public partial class DTGLabelTextUnit : IRegUnregister
    {
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource) { return default(GeneralCodes); }
        public GeneralCodes UnRegister() { return default(GeneralCodes); }
        public Icon ToolTipIcon { get; set; }
    }
    public partial class DTGLblCmbUnit : IRegUnregister
    {
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource) { return default(GeneralCodes); }
        public GeneralCodes UnRegister() { return default(GeneralCodes); }
        public Icon ToolTipIcon { get; set; }
        public object DataSource { get; set; }
        public IFormatProvider FormatInfo { get; set; }
        public object SelectedItem { get; set; }
        public object SelectedValue { get; set; }
    }
    public partial class DTGCheckBox : IRegUnregister
    {
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource) { return default(GeneralCodes); }
        public GeneralCodes UnRegister() { return default(GeneralCodes); }
        public Image Image { get; set; }
        public ImageList ImageList { get; set; }
        public Icon ToolTipIcon { get; set; }
    }
    public partial class DTGTrend
    {
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource) { return default(GeneralCodes); }
        public GeneralCodes UnRegister() { return default(GeneralCodes); }
        public string CaptionId { get; set; }
        public string ObjectNameTrend { get; set; }
        public string SavePath { get; set; }
        public string ToolTipTextId { get; set; }
    }
    public partial class DTGCtrlItemHandler
    {
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource) { return default(GeneralCodes); }
    }
    public partial class DTGDebuggerHelper
    {
        public void DTGDebugMessage(string component, DRAVEVIO.DTM500.Library.Severity severity, string message) { }
        public void DTGDebugMessage(string component, DTGDebuggerHelper.Severity severity, string message) { }
        public void DTGTraceMessage(string component, DRAVEVIO.DTM500.Library.Severity severity, string message) { }
        public void DTGTraceMessage(string component, DTGDebuggerHelper.Severity severity, string message) { }
    }
    public partial class DTGMenuManager { public DTGMenuManager(DTGSVItems items) { } }
    public partial class DTGSequenceManager { public DTGSequenceManager(DTGSVItems items) { } }
    public partial class DTGRecordManager { public DTGRecordManager(DTGSVItems items) { } }
    public partial class DTGRecord { public void RaiseEvent(string itemName, object value, int stateInfo, bool shadowValue) { } }
    public partial class DTGSequence { public void RaiseEvent(string itemName, object value, int stateInfo, bool shadowValue) { } }
    public partial class DTGSVItems
    {
        public IAppletItemManager AppletItemManager { get; set; }
        public object GetItemCurrentValue(string itemName) { return default(object); }
        public object GetItemCurrentValue(string itemName, bool shadow) { return default(object); }
        public object GetItemCurrentValue(DTGSVItem item) { return default(object); }
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, int groupId, DTGSVItemType itemType) { return default(DTGSVItem); }
        public object GetItemValue(DTGSVItem item) { return default(object); }
        public DTGSVItem Register(DataTypeId dataType, string itemName) { return default(DTGSVItem); }
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow) { return default(DTGSVItem); }
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, DTGSVItemType itemType) { return default(DTGSVItem); }
        public int ViewHandle { get; set; }
        public void StartAdjust(string sequenceIdentifier) { }
        public void UnRegister(DTGSVItem item) { }
    }
    public partial class DDManager { public void GetEnumerationData(string enumName, out string csEnum, out Dictionary<int, string> dicEnum) { csEnum = null; dicEnum = null; } }
    public partial interface IAppletItemManager
    {
        DDManager DDManagInst { get; }
        void fncUnRegisterView(IView view);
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
}



namespace DRAVEVIO.DTM500.Library
{
    public partial class BarControl
    {
        public global::System.Drawing.Color BarColor { get; set; }  
        public int Value { get; set; }  
    }
    public partial class DatasetItem
    {
        public string Parameter { get; set; }  
        public string Value { get; set; }  
    }
    public static partial class DebugTrace
    {
        public static void LogError(string p0, string p1) { }  
        public static void LogError(string p0, global::DRAVEVIO.DTM500.Library.Severity p1, string p2) { }  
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
    public partial class DTGCheckBox
    {
        public global::System.Windows.Forms.Appearance Appearance { get; set; }  
        public string CaptionTextID { get; set; }  
        public global::System.Drawing.ContentAlignment CheckAlign { get; set; }  
        public string CheckBoxText { get; set; }  
        public bool Checked { get; set; }  
        public global::System.Windows.Forms.CheckState CheckState { get; set; }  
        public event global::System.EventHandler CheckStateChanged;  
        public int CycleTimeCheck { get; set; } 
        public global::System.Drawing.ContentAlignment ImageAlign { get; set; }  
        public string ObjectNameCheck { get; set; }  
        public bool RegisterStatus { get; set; }  
        public global::DRAVEVIO.DTM500.Library.ChkParameterIcon SetIcon { get; set; }  
        public bool ShowIcon { get; set; }  
        public global::System.Drawing.ContentAlignment TextAlign { get; set; }  
        public string ToolTipText { get; set; }  
    }
    public partial class DTGCtrlItemHandler
    {
        public void CommitDataChanges() { }  
        public global::DRAVEVIO.DTM500.Library.DataState ControlDataModifiedStatus() { return default(global::DRAVEVIO.DTM500.Library.DataState); }  
        public void DiscardDataChanges() { }  
        public bool RegisterStatus { get; set; }  
        public void UnRegister() { }  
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
    public static partial class DTGHelper
    {
        public static string FncStringValFromEnmString(ref string p0, int p1) { return default(string); }  
    }
    public partial class DTGLabelTextUnit
    {
        public bool AcceptsReturn { get; set; }  
        public global::System.Drawing.ContentAlignment AlignmentLabel { get; set; }  
        public global::System.Drawing.ContentAlignment AlignmentUnit { get; set; }  
        public global::System.Windows.Forms.AutoCompleteMode AutoCompleteMode { get; set; }  
        public global::System.Windows.Forms.AutoCompleteSource AutoCompleteSource { get; set; }  
        public global::System.Drawing.Color BackColorControl { get; set; }  
        public string CaptionLabel { get; set; }  
        public string CaptionUnit { get; set; }  
        public global::System.Windows.Forms.CharacterCasing CharacterCasing { get; set; }  
        public int CycleTimeText { get; set; } 
        public int CycleTimeUnit { get; set; } 
        public bool HideSelection { get; set; }  
        public string LabelTextId { get; set; }  
        public int LeftLabel { get; set; }  
        public int LeftText { get; set; }  
        public int LeftUnit { get; set; }  
        public string[] Lines { get; set; }  
        public int MaxLength { get; set; }  
        public string MaxLimt { get; set; }  
        public string MinLimt { get; set; }  
        public bool Multiline { get; set; }  
        public string ObjectNameDispVal { get; set; }  
        public string ObjectNameText { get; set; }  
        public string ObjectNameUnit { get; set; }  
        public char PasswordChar { get; set; }  
        public bool ReadOnly { get; set; }  
        public bool RegisterStatusText { get; set; }  
        public bool RegisterStatusUnit { get; set; }  
        public global::System.Windows.Forms.ScrollBars ScrollBars { get; set; }  
        public global::DRAVEVIO.DTM500.Library.ParameterIcon SetIcon { get; set; }  
        public int SetPrecision { get; set; } 
        public bool ShowIcon { get; set; }  
        public bool SuppressResize { get; set; }  
        public global::System.Windows.Forms.HorizontalAlignment TextAlign { get; set; }  
        public int TextWidth { get; set; }  
        public string ToolTipText { get; set; }  
        public string UnitTextId { get; set; }  
        public bool UseSystemPasswordChar { get; set; }  
        public bool VisibleLabel { get; set; }  
        public bool VisibleUnit { get; set; }  
        public int WidthLabel { get; set; }  
        public int WidthUnit { get; set; }  
        public bool WordWrap { get; set; }  
    }
    public partial class DTGLblCmbUnit
    {
        public global::System.Drawing.ContentAlignment AlignmentLabel { get; set; }  
        public global::System.Drawing.ContentAlignment AlignmentUnit { get; set; }  
        public global::System.Windows.Forms.AutoCompleteMode AutoCompleteMode { get; set; }  
        public global::System.Windows.Forms.AutoCompleteSource AutoCompleteSource { get; set; }  
        public global::System.Drawing.Color BackColorControl { get; set; }  
        public string CaptionLabel { get; set; }  
        public string CaptionUnit { get; set; }  
        public int ComboWidth { get; set; }  
        public int CycleTimeCombo { get; set; } 
        public global::System.Windows.Forms.DrawMode DrawMode { get; set; }  
        public int DropDownHeight { get; set; }  
        public global::System.Windows.Forms.ComboBoxStyle DropDownStyle { get; set; }  
        public int DropDownWidth { get; set; }  
        public bool Editable { get; set; }  
        public global::System.Windows.Forms.FlatStyle FlatStyle { get; set; }  
        public bool FormattingEnabled { get; set; }  
        public bool IntegralHeight { get; set; }  
        public int ItemHeight { get; set; }  
        public string LabelTextId { get; set; }  
        public int LeftCombo { get; set; }  
        public int LeftLabel { get; set; }  
        public int LeftUnit { get; set; }  
        public int MaxDropDownItems { get; set; }  
        public int MaxLength { get; set; }  
        public string ObjectNameCombo { get; set; }  
        public string ObjectNameUnit { get; set; }  
        public bool RegisterStatusCombo { get; set; }  
        public bool RegisterStatusUnit { get; set; }  
        public int SelectedIndex { get; set; }  
        public global::DRAVEVIO.DTM500.Library.ComboParameterIcon SetIcon { get; set; }  
        public bool ShowIcon { get; set; }  
        public bool Sorted { get; set; }  
        public bool SuppressResize { get; set; }  
        public string ToolTipText { get; set; }  
        public string UnitTextId { get; set; }  
        public bool VisibleLabel { get; set; }  
        public bool VisibleUnit { get; set; }  
        public int WidthLabel { get; set; }  
        public int WidthUnit { get; set; }  
    }
    public partial class DTGMenu
    {
        public string Caption { get; set; }  
    }
    public partial class DTGMenuManager
    {
        public void AddMenu(string p0, global::DRAVEVIO.DTM500.Library.MenuType p1) { }  
        public void EnableDisableMenus(global::DRAVEVIO.DTM500.Library.ConnectState p0) { }  
        public global::DRAVEVIO.DTM500.Library.DTGMenu GetMenu(string p0) { return default(global::DRAVEVIO.DTM500.Library.DTGMenu); }  
    }
    public partial class DTGRecord
    {
        public void DoAction(global::DRAVEVIO.DTM500.Library.RecordAction p0) { }  
        public global::DRAVEVIO.DTM500.Library.RecordState FetchRecordState() { return default(global::DRAVEVIO.DTM500.Library.RecordState); }  
        public int[] GetRecordResponseCode() { return default(int[]); }  
        public string Identifier { get; set; }  
        public event global::System.EventHandler<global::DRAVEVIO.DTM500.Library.RecordStateEventArgs> RecordStateChanged;  
    }
    public partial class DTGRecordManager
    {
        public global::System.Collections.Generic.List<global::DRAVEVIO.DTM500.Library.DTGRecord> FetchAllRegisteredRecords() { return default(global::System.Collections.Generic.List<global::DRAVEVIO.DTM500.Library.DTGRecord>); }  
        public global::DRAVEVIO.DTM500.Library.DTGRecord GetRecordByIdentifier(string p0) { return default(global::DRAVEVIO.DTM500.Library.DTGRecord); }  
        public void RegisterAllRecords() { }  
        public void UnRegisterRecord(string p0) { }  
    }
    public partial class DTGSequence
    {
        public void DOAction(global::DRAVEVIO.DTM500.Library.SequenceAction p0) { }  
        public string Identifier { get; set; }  
        public event global::System.EventHandler<global::DRAVEVIO.DTM500.Library.SequenceStateEventArgs> SequenceStateChanged;  
    }
    public partial class DTGSequenceManager
    {
        public global::System.Collections.Generic.List<global::DRAVEVIO.DTM500.Library.DTGSequence> FetchAllRegisteredSequences() { return default(global::System.Collections.Generic.List<global::DRAVEVIO.DTM500.Library.DTGSequence>); }  
        public global::DRAVEVIO.DTM500.Library.DTGSequence GetSequenceByIdentifier(string p0) { return default(global::DRAVEVIO.DTM500.Library.DTGSequence); }  
        public void RegisterSequence(string p0, int p1) { }  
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
    public partial class DTGSVItem
    {
        public string ItemName { get; set; }  
        public global::DRAVEVIO.DTM500.Library.DTGSVItemType ItemType { get; set; }  
        public bool Shadow { get; set; }  
    }
    public partial class DTGSVItems
    {
        public bool CheckForMenuItem(string p0) { return default(bool); }  
        public void CloseActivex(string p0) { }  
        public void Dispose() { }  
        public string FetchHelpFileName() { return default(string); }  
        public string FncEnumFromDdm2String(string p0) { return default(string); }  
        public global::DRAVEVIO.DTM500.Library.GeneralCodes ForceSequence(string p0) { return default(global::DRAVEVIO.DTM500.Library.GeneralCodes); }  
        public void GetItemBoolValue(string p0, ref bool p1) { }  
        public global::DRAVEVIO.DTM500.Library.DTGSVItem GetItemByHandle(int p0) { return default(global::DRAVEVIO.DTM500.Library.DTGSVItem); }  
        public global::DRAVEVIO.DTM500.Library.DTGSVItem GetItemByName(string p0) { return default(global::DRAVEVIO.DTM500.Library.DTGSVItem); }  
        public void GetItemCurrentBoolValue(string p0, ref bool p1) { }  
        public void GetItemCurrentDoubleValue(string p0, ref double p1) { }  
        public void GetItemCurrentStringValue(string p0, ref string p1) { }  
        public void GetItemCurrentUIntValue(string p0, ref int p1) { }  
        public void GetItemOldUIntValue(string p0, ref int p1) { }  
        public global::System.Collections.Hashtable GetNormalMenuData(string p0) { return default(global::System.Collections.Hashtable); }  
        public global::DRAVEVIO.DTM500.Library.GeneralCodes PutItemValue(string p0, object p1) { return default(global::DRAVEVIO.DTM500.Library.GeneralCodes); }  
        public bool RegisterFDTItems() { return default(bool); }  
        public global::DRAVEVIO.DTM500.Library.GeneralCodes StartSequence(string p0) { return default(global::DRAVEVIO.DTM500.Library.GeneralCodes); }  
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
    public partial interface IAppletItemManager
    {
        void fncGetAsString(int p0, ref string p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncGetBoolean(int p0, ref bool p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncGetBooleanValue(int p0, ref bool p1);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncGetFloat(int p0, ref float p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncGetHartDate(int p0, ref int[] p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncGetOctets(int p0, ref int[] p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncGetPCA(int p0, ref int[] p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncGetString(int p0, ref string p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncGetUInt(int p0, ref double p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncPutBooleanValue(int p0, bool p1);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncPutFloatValue(int p0, float p1);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncPutStringValue(int p0, string p1);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncPutUIntValue(int p0, double p1);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncPutValueAsString(int p0, string p1);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncRegisterView(global::DRAVEVIO.DTM500.Library.IView p0);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncRegisterViewAtAppletItem(string p0, bool p1, int p2, ref int p3, int p4, int p5);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes fncStartFormbyRef(ref global::DRAVEVIO.DTM500.Library.IView p0, string p1);  
        void fncUnRegisterViewAtAppletItem(int p0, int p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes GetFloat(int p0, ref float p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes GetItemHandle(string p0, out int p1);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes GetItemName(int p0, out string p1);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes GetUInt(int p0, ref int p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes GetUIntValue(int p0, ref int p1);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes PutFloatValue(int p0, int p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes PutHartDateValue(int p0, byte[] p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes PutPCAValue(int p0, byte[] p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes PutStringValue(int p0, string p1, bool p2);  
        global::DRAVEVIO.DTM500.Library.GeneralCodes PutUIntValue(int p0, int p1, bool p2);  
    }
    public partial interface IFDTManagerCallback
    {
        global::DRAVEVIO.DTM500.Library.IAppletItemManager FetchAppletItemmanager();  
        global::DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback FetchStartAlwaysView();  
        bool InvokeSVAppletRegisterView(ref global::DRAVEVIO.DTM500.Library.IView p0, string p1, string p2);  
        bool NormalSequenceRequest(string p0, string p1);  
        void OnItemListChanged(global::DRAVEVIO.DTM500.Library.ItemListtype p0);  
        void ProcessAuditTrailVariableEvent(string p0, string p1, string p2);  
        void ReleaseStartAlwaysViewRef();  
    }
    public partial class SequenceStateEventArgs
    {
        public global::DRAVEVIO.DTM500.Library.Sequence SeqState { get; set; }  
    }
    public partial class StatusInformation
    {
        public string description { get; set; }  
        public int index { get; set; }  
        public string name { get; set; }  
    }
}



namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGSVItem
    {
        public int ItemHandle { get; set; }  
    }
}
