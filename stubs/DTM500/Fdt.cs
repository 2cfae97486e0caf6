// Stand-in for the DTM500 framework's FDT interfaces and the FDT 1.x interop (Jigfdt.Fdt100).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    // used as (int)Screens.MDIView for DTGStatusBar/DTGHeaderBar.Tag;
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
    public partial interface IRegUnregister { }
    public partial struct DatasetItem { }
    public partial struct StatusInformation { }
    public partial interface IRegUnregister
    {
        GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource);
        GeneralCodes UnRegister();
    }
    public partial interface IAppletItemManager
    {
        DDManager DDManagInst { get; }
        void fncUnRegisterView(IView view);
    }
    public partial struct DatasetItem
    {
        public string Parameter { get; set; }  
        public string Value { get; set; }  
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
        global::DRAVEVIO.DTM500.Library.GeneralCodes PutFloatValue(int p0, float p1, bool p2);  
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
    public partial struct StatusInformation
    {
        public string description { get; set; }  
        public int index { get; set; }  
        public string name { get; set; }  
    }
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
