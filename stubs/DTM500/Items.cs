// Stand-in for the DTM500 framework's applet items, sequences, records and menus.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    // ---- plain classes ----
    public partial class DTGSVItems { public DTGSVItems(IAppletItemManager mgr, int viewHandle) { } }
    public partial class DTGSVItem { }
    public static partial class DTGHelper { }
    public partial class DTGMenu { }
    public partial class DTGMenuManager { }
    public partial class DTGSequence { }
    public partial class DTGSequenceManager { }
    public partial class DTGRecord { }
    public partial class DTGRecordManager { }
    public partial class SequenceStateEventArgs : EventArgs { }
    public partial class RecordStateEventArgs : EventArgs { }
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
    public static partial class DTGHelper
    {
        public static string FncStringValFromEnmString(ref string p0, int p1) { return default(string); }  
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
    public partial class SequenceStateEventArgs
    {
        public global::DRAVEVIO.DTM500.Library.Sequence SeqState { get; set; }  
    }
    public partial class DTGSVItem
    {
        public int ItemHandle { get; set; }  
    }
}
