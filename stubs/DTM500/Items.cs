// Stand-in for the DTM500 framework's applet items as a view sees them (DTGSVItems, DTGSVItem), its
// enumerations (DDManager, DTGHelper), and its sequence, record and menu managers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DRAVEVIO.DTM500.Library
{
    #region Items

    /// <summary>
    /// An item registered by a view.
    /// </summary>
    public class DTGSVItem
    {
        public string ItemName { get; set; }
        public int ItemHandle { get; set; }
        public DTGSVItemType ItemType { get; set; }
        public bool Shadow { get; set; }
    }

    /// <summary>
    /// The items of one view: registering an item puts the view on its change notifications.
    /// </summary>
    public class DTGSVItems
    {
        #region Fields

        private readonly AppletItemManager objManager;
        private readonly Dictionary<string, DTGSVItem> dicRegistered = new Dictionary<string, DTGSVItem>();

        #endregion

        public DTGSVItems(IAppletItemManager mgr, int viewHandle)
        {
            objManager = (AppletItemManager)mgr;
            ViewHandle = viewHandle;
        }

        public IAppletItemManager AppletItemManager
        {
            get { return objManager; }
        }

        public int ViewHandle { get; private set; }

        internal AppletItemManager Manager
        {
            get { return objManager; }
        }

        #region Registration

        public DTGSVItem Register(DataTypeId dataType, string itemName)
        {
            return Register(dataType, itemName, false, DTGSVItemType.Item);
        }

        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow)
        {
            return Register(dataType, itemName, shadow, DTGSVItemType.Item);
        }

        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, int groupId, DTGSVItemType itemType)
        {
            return Register(dataType, itemName, shadow, itemType);
        }

        /// <summary>
        /// Registers an item of DTM.XML for this view; an unknown name gives null. The item keeps
        /// the type DTM.XML gives it, whatever data type the caller names.
        /// </summary>
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, DTGSVItemType itemType)
        {
            AppletItem objItem = objManager.GetItem(itemName);
            if (objItem == null)
            {
                DebugTrace.LogError("DTGSVItems", "Unknown item " + itemName);
                return null;
            }
            DTGSVItem objOld;
            if (dicRegistered.TryGetValue(objItem.Name, out objOld) && objOld.Shadow != shadow)
            {
                objManager.RemoveListener(objItem, ViewHandle, objOld.Shadow);
            }
            objManager.AddListener(objItem, ViewHandle, shadow);
            DTGSVItem objRegistered = new DTGSVItem { ItemName = objItem.Name, ItemHandle = objItem.intHandle, ItemType = objItem.enmItemType, Shadow = shadow };
            dicRegistered[objItem.Name] = objRegistered;
            return objRegistered;
        }

        public void UnRegister(DTGSVItem item)
        {
            if (item != null && dicRegistered.Remove(item.ItemName))
            {
                objManager.RemoveListener(objManager.GetItem(item.ItemName), ViewHandle, item.Shadow);
            }
        }

        /// <summary>
        /// Registers the private items that the frame writes for every view.
        /// </summary>
        public bool RegisterFDTItems()
        {
            return Register(DataTypeId.UINT, "&&private&&Connect") != null
                && Register(DataTypeId.UINT, "&&private&&UserLevel") != null
                && Register(DataTypeId.Boolean, "&&private_Fdt&&Locked") != null
                && Register(DataTypeId.UINT, "&&private&&CountryCode") != null;
        }

        public DTGSVItem GetItemByName(string p0)
        {
            DTGSVItem objItem;
            return (p0 != null && dicRegistered.TryGetValue(p0.Trim(), out objItem)) ? objItem : null;
        }

        public DTGSVItem GetItemByHandle(int p0)
        {
            return dicRegistered.Values.FirstOrDefault(objItem => objItem.ItemHandle == p0);
        }

        public void Dispose()
        {
            foreach (DTGSVItem objItem in dicRegistered.Values.ToArray())
            {
                UnRegister(objItem);
            }
        }

        #endregion

        #region Values

        /// <summary>
        /// The value of the copy the view registered (the dataset, or the device for shadow).
        /// </summary>
        public object GetItemCurrentValue(string itemName)
        {
            DTGSVItem objItem = GetItemByName(itemName);
            return GetItemCurrentValue(itemName, objItem != null && objItem.Shadow);
        }

        public object GetItemCurrentValue(string itemName, bool shadow)
        {
            AppletItem objItem = objManager.GetItem(itemName);
            return objItem == null ? null : objManager.GetValue(objItem, shadow);
        }

        public object GetItemCurrentValue(DTGSVItem item)
        {
            return item == null ? null : GetItemCurrentValue(item.ItemName, item.Shadow);
        }

        public object GetItemValue(DTGSVItem item)
        {
            return GetItemCurrentValue(item);
        }

        public void GetItemBoolValue(string p0, ref bool p1)
        {
            ReadAs(GetItemCurrentValue(p0), ref p1);
        }

        public void GetItemCurrentBoolValue(string p0, ref bool p1)
        {
            ReadAs(GetItemCurrentValue(p0), ref p1);
        }

        public void GetItemCurrentDoubleValue(string p0, ref double p1)
        {
            ReadAs(GetItemCurrentValue(p0), ref p1);
        }

        public void GetItemCurrentStringValue(string p0, ref string p1)
        {
            AppletItem objItem = objManager.GetItem(p0);
            if (objItem != null)
            {
                p1 = Device.Format(objItem.Kind, GetItemCurrentValue(p0));
            }
        }

        public void GetItemCurrentUIntValue(string p0, ref int p1)
        {
            ReadAs(GetItemCurrentValue(p0), ref p1);
        }

        /// <summary>
        /// The dataset value the item held before its last change.
        /// </summary>
        public void GetItemOldUIntValue(string p0, ref int p1)
        {
            AppletItem objItem = objManager.GetItem(p0);
            if (objItem != null)
            {
                ReadAs(objItem.objOldValue, ref p1);
            }
        }

        public GeneralCodes PutItemValue(string p0, object p1)
        {
            return objManager.SetValue(objManager.GetItem(p0), p1, false);
        }

        private static void ReadAs<T>(object objValue, ref T objResult)
        {
            if (objValue != null)
            {
                objResult = (T)Device.Convert(typeof(T), objValue);
            }
        }

        #endregion

        #region Sequences, menus, views

        public GeneralCodes StartSequence(string p0)
        {
            return objManager.RunSequence(p0);
        }

        /// <summary>
        /// Starts the sequence even when its values are unchanged.
        /// </summary>
        public GeneralCodes ForceSequence(string p0)
        {
            return objManager.RunSequence(p0);
        }

        /// <summary>
        /// Puts the values that the finished read sequence brought into the dataset.
        /// </summary>
        public void StartAdjust(string sequenceIdentifier)
        {
            objManager.ApplyReadValues(sequenceIdentifier);
        }

        /// <summary>
        /// The navigation data of a menu of DTM.XML: "Sections" (a comma list) and "FunctionName".
        /// </summary>
        public Hashtable GetNormalMenuData(string p0)
        {
            string[] arrstrMenu;
            if (!objManager.objData.dicNormalMenus.TryGetValue(p0, out arrstrMenu))
            {
                return new Hashtable();
            }
            Hashtable objData = new Hashtable();
            objData["Sections"] = arrstrMenu[0];
            objData["FunctionName"] = arrstrMenu[1];
            return objData;
        }

        public bool CheckForMenuItem(string p0)
        {
            return objManager.objData.dicNormalMenus.ContainsKey(p0.Trim());
        }

        public void CloseActivex(string p0)
        {
            objManager.Dtm.CloseView(p0);
        }

        public string FetchHelpFileName()
        {
            return objManager.objData.strHelpFile;
        }

        /// <summary>
        /// An enumeration in the framework's text form: for each entry its value in lowercase hex,
        /// a line feed, its text and a NUL.
        /// </summary>
        public string FncEnumFromDdm2String(string p0)
        {
            SortedDictionary<int, string> dicEntries;
            if (!objManager.objData.dicEnumerations.TryGetValue(p0, out dicEntries))
            {
                return string.Empty;
            }
            StringBuilder objText = new StringBuilder();
            foreach (KeyValuePair<int, string> objEntry in dicEntries)
            {
                objText.Append(Convert.ToString(objEntry.Key, 16)).Append('\n').Append(objEntry.Value).Append('\0');
            }
            return objText.ToString();
        }

        #endregion
    }

    /// <summary>
    /// The enumerations of DTM.XML.
    /// </summary>
    public class DDManager
    {
        private readonly DtmData objData;

        internal DDManager(DtmData objDtmData)
        {
            objData = objDtmData;
        }

        public void GetEnumerationData(string enumName, out string csEnum, out Dictionary<int, string> dicEnum)
        {
            SortedDictionary<int, string> dicEntries;
            csEnum = enumName;
            dicEnum = objData.dicEnumerations.TryGetValue(enumName, out dicEntries) ? new Dictionary<int, string>(dicEntries) : null;
        }
    }

    public static class DTGHelper
    {
        /// <summary>
        /// The text of an entry in an enumeration's text form (see FncEnumFromDdm2String); empty
        /// when the value has no entry.
        /// </summary>
        public static string FncStringValFromEnmString(ref string p0, int p1)
        {
            if (string.IsNullOrEmpty(p0))
            {
                return string.Empty;
            }
            string strKey = Convert.ToString(p1, 16) + "\n";
            int intStart = p0.StartsWith(strKey, StringComparison.Ordinal) ? 0 : p0.IndexOf("\0" + strKey, StringComparison.Ordinal) + 1;
            if (intStart < 0 || (intStart == 0 && !p0.StartsWith(strKey, StringComparison.Ordinal)))
            {
                return string.Empty;
            }
            intStart += strKey.Length;
            int intEnd = p0.IndexOf('\0', intStart);
            return intEnd < 0 ? string.Empty : p0.Substring(intStart, intEnd - intStart);
        }
    }

    #endregion

    #region Sequences

    public class SequenceStateEventArgs : EventArgs
    {
        public Sequence SeqState { get; set; }
    }

    public class DTGSequence
    {
        private readonly DTGSVItems objItems;

        internal DTGSequence(DTGSVItems objSvItems, string strIdentifier)
        {
            objItems = objSvItems;
            Identifier = strIdentifier;
        }

        public string Identifier { get; set; }

        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        /// <summary>
        /// Hands a change of the sequence item to the subscribers as the sequence's state.
        /// </summary>
        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadowValue)
        {
            if (SequenceStateChanged != null && value != null)
            {
                SequenceStateChanged(this, new SequenceStateEventArgs { SeqState = (Sequence)Convert.ToInt32(value, CultureInfo.InvariantCulture) });
            }
        }

        /// <summary>
        /// SEQ_CHANGED acknowledges a state; SEQ_ABORT stops the sequence.
        /// </summary>
        public void DOAction(SequenceAction p0)
        {
            if (p0 == SequenceAction.SEQ_ABORT)
            {
                objItems.Manager.AbortSequence(Identifier);
            }
        }
    }

    public class DTGSequenceManager
    {
        private readonly DTGSVItems objItems;
        private readonly List<DTGSequence> lstSequences = new List<DTGSequence>();

        public DTGSequenceManager(DTGSVItems items)
        {
            objItems = items;
        }

        /// <summary>
        /// Registers the sequence's state item for the view; a sequence DTM.XML lacks is not
        /// registered.
        /// </summary>
        public void RegisterSequence(string p0, int p1)
        {
            if (GetSequenceByIdentifier(p0) == null && objItems.Register(DataTypeId.UINT, p0, false, DTGSVItemType.Sequence) != null)
            {
                lstSequences.Add(new DTGSequence(objItems, p0));
            }
        }

        public DTGSequence GetSequenceByIdentifier(string p0)
        {
            return lstSequences.FirstOrDefault(objSeq => objSeq.Identifier == p0);
        }

        public List<DTGSequence> FetchAllRegisteredSequences()
        {
            return new List<DTGSequence>(lstSequences);
        }
    }

    #endregion

    #region Records

    public class RecordStateEventArgs : EventArgs
    {
    }

    public class DTGRecord
    {
        private readonly DTGSVItems objItems;

        internal DTGRecord(DTGSVItems objSvItems, string strIdentifier)
        {
            objItems = objSvItems;
            Identifier = strIdentifier;
        }

        public string Identifier { get; set; }

        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadowValue)
        {
            if (RecordStateChanged != null)
            {
                RecordStateChanged(this, new RecordStateEventArgs());
            }
        }

        public RecordState FetchRecordState()
        {
            return (RecordState)Convert.ToInt32(objItems.GetItemCurrentValue(Identifier), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The response of the record's last exchange: slot, index and the error code (0).
        /// </summary>
        public int[] GetRecordResponseCode()
        {
            string[] arrstrParts = Identifier.Split('_');
            return new int[] { int.Parse(arrstrParts[0].Substring(4), CultureInfo.InvariantCulture), int.Parse(arrstrParts[1].Substring(5), CultureInfo.InvariantCulture), 0 };
        }

        public void DoAction(RecordAction p0)
        {
            objItems.Manager.RecordAction(Identifier, p0);
        }
    }

    public class DTGRecordManager
    {
        private readonly DTGSVItems objItems;
        private readonly List<DTGRecord> lstRecords = new List<DTGRecord>();

        public DTGRecordManager(DTGSVItems items)
        {
            objItems = items;
        }

        /// <summary>
        /// Registers every record of DTM.XML for the view.
        /// </summary>
        public void RegisterAllRecords()
        {
            foreach (string strName in objItems.Manager.objData.dicRecords.Keys)
            {
                if (GetRecordByIdentifier(strName) == null && objItems.Register(DataTypeId.UINT, strName, false, DTGSVItemType.Record) != null)
                {
                    lstRecords.Add(new DTGRecord(objItems, strName));
                }
            }
        }

        public void UnRegisterRecord(string p0)
        {
            DTGRecord objRecord = GetRecordByIdentifier(p0);
            if (objRecord != null)
            {
                lstRecords.Remove(objRecord);
                objItems.UnRegister(objItems.GetItemByName(p0));
            }
        }

        public DTGRecord GetRecordByIdentifier(string p0)
        {
            return lstRecords.FirstOrDefault(objRec => objRec.Identifier == p0);
        }

        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return new List<DTGRecord>(lstRecords);
        }
    }

    #endregion

    #region Menus

    public class DTGMenu
    {
        /// <summary>Resource id of the menu's text.</summary>
        public string Caption { get; set; }

        internal string strIdentifier;
        internal MenuType enmType;
        internal bool blnEnabled;
    }

    public class DTGMenuManager
    {
        private readonly DTGSVItems objItems;

        public DTGMenuManager(DTGSVItems items)
        {
            objItems = items;
        }

        /// <summary>
        /// Adds a menu of DTM.XML with its caption id, enabled as the connection state is (see
        /// EnableDisableMenus); the frame lists the menus added.
        /// </summary>
        public void AddMenu(string p0, MenuType p1)
        {
            NamedDefinition objDefinition = objItems.Manager.objData.lstMenus.FirstOrDefault(objM => objM.strName == p0);
            DTGMenu objMenu = new DTGMenu { strIdentifier = p0, enmType = p1, Caption = objDefinition == null ? p0 : objDefinition.strCaptionId, blnEnabled = IsEnabled(p1, objItems.Manager.IsConnected) };
            objItems.Manager.Dtm.lstMenus.RemoveAll(objM => objM.strIdentifier == p0);
            objItems.Manager.Dtm.lstMenus.Add(objMenu);
        }

        /// <summary>
        /// Enables the menus of the connection state: CONNECT menus while connected, DISCONNECT
        /// menus while disconnected, NONE menus always.
        /// </summary>
        public void EnableDisableMenus(ConnectState p0)
        {
            foreach (DTGMenu objMenu in objItems.Manager.Dtm.lstMenus)
            {
                objMenu.blnEnabled = IsEnabled(objMenu.enmType, p0 == ConnectState.Connected);
            }
        }

        /// <summary>
        /// Whether a menu of the type is enabled in the connection state.
        /// </summary>
        private static bool IsEnabled(MenuType enmType, bool blnConnected)
        {
            return enmType == MenuType.NONE || (enmType == MenuType.CONNECT) == blnConnected;
        }

        public DTGMenu GetMenu(string p0)
        {
            return objItems.Manager.Dtm.lstMenus.FirstOrDefault(objM => objM.strIdentifier == p0);
        }
    }

    #endregion
}
