// Stand-in for the DTM500 framework's applet item manager: the items of DTM.XML by name and handle,
// each with an offline value (the dataset) and an online value (the device stand-in), change
// notifications to the views registered on an item, and the sequences that move values between
// the dataset and the device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A view registered on an item.
    /// </summary>
    internal sealed class ItemListener
    {
        internal int intViewHandle;
        internal bool blnShadow;
    }

    /// <summary>
    /// One applet item: its definition, its offline value and the views registered on it.
    /// </summary>
    internal sealed class AppletItem
    {
        internal int intHandle;
        internal ItemDefinition objDefinition;
        internal DTGSVItemType enmItemType;
        internal object objValue;
        internal object objOldValue;
        internal List<ItemListener> lstListeners = new List<ItemListener>();

        internal string Name
        {
            get { return objDefinition.strName; }
        }

        internal string Kind
        {
            get { return objDefinition.strType; }
        }
    }

    internal sealed class AppletItemManager : IAppletItemManager
    {
        #region Constants

        /// <summary>State bit of a notification that carries a new value.</summary>
        internal const int VALUE_CHANGED = 1;

        #endregion

        #region Fields

        internal readonly DtmData objData;
        internal readonly Device objDevice;
        private readonly GenericDtm objDtm;
        private readonly List<AppletItem> lstItems = new List<AppletItem>();
        private readonly Dictionary<string, AppletItem> dicItems = new Dictionary<string, AppletItem>();
        private readonly Dictionary<int, IView> dicViews = new Dictionary<int, IView>();
        private readonly HashSet<string> hshRunningSequences = new HashSet<string>();
        private readonly HashSet<string> hshAbortedSequences = new HashSet<string>();
        private int intNextViewHandle = 1;

        #endregion

        /// <summary>
        /// Raised after an item's offline (shadow false) or online (shadow true) value changed; the
        /// data-bound controls follow their items through it.
        /// </summary>
        internal event Action<AppletItem, bool> ValueChanged;

        internal AppletItemManager(DtmData objDtmData, Device objDeviceStandIn, GenericDtm objGenericDtm)
        {
            objData = objDtmData;
            objDevice = objDeviceStandIn;
            objDtm = objGenericDtm;
            foreach (ItemDefinition objDefinition in objData.lstItems)
            {
                AddItem(objDefinition, DTGSVItemType.Item, Device.Parse(objDefinition.strType, objDefinition.strValue));
            }
            foreach (string strName in objData.dicSequences.Keys)
            {
                AddItem(new ItemDefinition { strName = strName, strType = "UInt" }, DTGSVItemType.Sequence, 0.0);
            }
            foreach (string strName in objData.dicRecords.Keys)
            {
                AddItem(new ItemDefinition { strName = strName, strType = "UInt" }, DTGSVItemType.Record, 0.0);
            }
            objDevice.ValueChanged += new Action<string>(Device_ValueChanged);
            DDManagInst = new DDManager(objData);
        }

        #region Item store

        private void AddItem(ItemDefinition objDefinition, DTGSVItemType enmType, object objValue)
        {
            if (dicItems.ContainsKey(objDefinition.strName))
            {
                return;
            }
            AppletItem objItem = new AppletItem { intHandle = lstItems.Count + 1, objDefinition = objDefinition, enmItemType = enmType, objValue = objValue, objOldValue = objValue };
            lstItems.Add(objItem);
            dicItems[objDefinition.strName] = objItem;
        }

        /// <summary>
        /// The item of that exact name (as the device's directory knows it, spaces included); null
        /// when there is none.
        /// </summary>
        internal AppletItem GetItem(string strName)
        {
            AppletItem objItem;
            return (strName != null && dicItems.TryGetValue(strName, out objItem)) ? objItem : null;
        }

        internal AppletItem GetItem(int intHandle)
        {
            return (intHandle > 0 && intHandle <= lstItems.Count) ? lstItems[intHandle - 1] : null;
        }

        /// <summary>
        /// The offline value, or with shadow the device's value.
        /// </summary>
        internal object GetValue(AppletItem objItem, bool blnShadow)
        {
            if (blnShadow && objItem.enmItemType == DTGSVItemType.Item)
            {
                return objDevice.Read(objItem.Name);
            }
            return objItem.objValue;
        }

        /// <summary>
        /// Stores a value converted to the item's type and notifies the registered views when it
        /// changed; with shadow the value goes to the device. A value that does not convert fails.
        /// </summary>
        internal GeneralCodes SetValue(AppletItem objItem, object objValue, bool blnShadow)
        {
            if (objItem == null)
            {
                return GeneralCodes.GC_OBJECT_NAME_DOESNOT_EXIST;
            }
            object objStored;
            try
            {
                objStored = Device.Fit(Device.Convert(objItem.Kind, objValue), objItem.objValue);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError("AppletItemManager", "Cannot write " + objItem.Name + ": " + ex.Message);
                return GeneralCodes.Failure;
            }
            if (blnShadow)
            {
                objDevice.Write(objItem.Name, objStored);
                return GeneralCodes.OK;
            }
            if (Device.AreEqual(objItem.objValue, objStored))
            {
                return GeneralCodes.OK;
            }
            objItem.objOldValue = objItem.objValue;
            objItem.objValue = objStored;
            Notify(objItem, false);
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Calls NotifyChanged of every view registered on the item for that copy of its value.
        /// </summary>
        internal void Notify(AppletItem objItem, bool blnShadow)
        {
            foreach (ItemListener objListener in objItem.lstListeners.ToArray())
            {
                IView objView;
                if (objListener.blnShadow == blnShadow && dicViews.TryGetValue(objListener.intViewHandle, out objView))
                {
                    objView.NotifyChanged(objItem.intHandle, blnShadow, VALUE_CHANGED, 0);
                }
            }
            if (ValueChanged != null)
            {
                ValueChanged(objItem, blnShadow);
            }
        }

        private void Device_ValueChanged(string strName)
        {
            AppletItem objItem = GetItem(strName);
            if (objItem != null)
            {
                Notify(objItem, true);
            }
        }

        internal string GetAsString(AppletItem objItem, bool blnShadow)
        {
            return Device.Format(objItem.Kind, GetValue(objItem, blnShadow));
        }

        #endregion

        #region Views

        internal int RegisterView(IView objView)
        {
            foreach (KeyValuePair<int, IView> objPair in dicViews)
            {
                if (ReferenceEquals(objPair.Value, objView))
                {
                    return objPair.Key;
                }
            }
            int intHandle = intNextViewHandle++;
            dicViews[intHandle] = objView;
            return intHandle;
        }

        internal GeneralCodes AddListener(AppletItem objItem, int intViewHandle, bool blnShadow)
        {
            if (objItem == null)
            {
                return GeneralCodes.GC_OBJECT_NAME_DOESNOT_EXIST;
            }
            if (!objItem.lstListeners.Any(objL => objL.intViewHandle == intViewHandle && objL.blnShadow == blnShadow))
            {
                objItem.lstListeners.Add(new ItemListener { intViewHandle = intViewHandle, blnShadow = blnShadow });
            }
            return GeneralCodes.OK;
        }

        internal void RemoveListener(AppletItem objItem, int intViewHandle, bool blnShadow)
        {
            if (objItem != null)
            {
                objItem.lstListeners.RemoveAll(objL => objL.intViewHandle == intViewHandle && objL.blnShadow == blnShadow);
            }
        }

        internal IView GetView(int intViewHandle)
        {
            IView objView;
            return dicViews.TryGetValue(intViewHandle, out objView) ? objView : null;
        }

        internal GenericDtm Dtm
        {
            get { return objDtm; }
        }

        #endregion

        #region Sequences

        internal bool IsConnected
        {
            get
            {
                AppletItem objConnect = GetItem("&&private&&Connect");
                return objConnect != null && System.Convert.ToInt32(objConnect.objValue, CultureInfo.InvariantCulture) == (int)ConnectState.Connected;
            }
        }

        /// <summary>
        /// Runs a sequence of DTM.XML: a read copies its items from the device into the dataset, a
        /// write copies them from the dataset to the device. The sequence item goes through the
        /// states that the views listen for. Refused while disconnected; a sequence already running
        /// answers Running.
        /// </summary>
        internal GeneralCodes RunSequence(string strName)
        {
            NamedDefinition objSequence;
            if (strName == null || !objData.dicSequences.TryGetValue(strName, out objSequence))
            {
                DebugTrace.LogError("AppletItemManager", "Unknown sequence " + strName);
                return GeneralCodes.GC_OBJECT_NAME_DOESNOT_EXIST;
            }
            if (!IsConnected)
            {
                DebugTrace.LogError("AppletItemManager", "Sequence " + strName + " refused: not connected");
                return GeneralCodes.Failure;
            }
            if (!hshRunningSequences.Add(strName))
            {
                return GeneralCodes.Running;
            }
            try
            {
                hshAbortedSequences.Remove(strName);
                AppletItem objState = GetItem(strName);
                bool blnRead = !string.Equals(objSequence.strKind, "Write", StringComparison.OrdinalIgnoreCase);
                SetSequenceState(objState, blnRead ? Sequence.SEQ_READING_STARTED : Sequence.SEQ_READING_STOPPED);
                if (blnRead)
                {
                    StartPendingRecords(objSequence.arrstrItems);
                }
                foreach (string strItem in objSequence.arrstrItems)
                {
                    if (hshAbortedSequences.Contains(strName))
                    {
                        break;
                    }
                    AppletItem objItem = GetItem(strItem);
                    if (objItem == null)
                    {
                        continue;
                    }
                    if (blnRead)
                    {
                        ReadFromDevice(objItem);
                    }
                    else
                    {
                        objDevice.Write(strItem, objItem.objValue);
                    }
                }
                SetSequenceState(objState, Sequence.SEQ_INACTIVE);
                DebugTrace.LogError("AppletItemManager", "Sequence " + strName + " done");
                return GeneralCodes.OK;
            }
            finally
            {
                hshRunningSequences.Remove(strName);
            }
        }

        /// <summary>
        /// Copies an item's value from the device into the dataset; the views registered on either
        /// copy learn of the read even when the value stayed the same.
        /// </summary>
        private void ReadFromDevice(AppletItem objItem)
        {
            object objValue = objDevice.Read(objItem.Name);
            if (Device.AreEqual(objItem.objValue, Device.Fit(Device.Convert(objItem.Kind, objValue), objItem.objValue)))
            {
                Notify(objItem, false);
            }
            else
            {
                SetValue(objItem, objValue, false);
            }
            Notify(objItem, true);
        }

        /// <summary>
        /// Copies a sequence's items from the device into the dataset again.
        /// </summary>
        internal void ApplyReadValues(string strName)
        {
            NamedDefinition objSequence;
            if (strName != null && objData.dicSequences.TryGetValue(strName, out objSequence))
            {
                foreach (string strItem in objSequence.arrstrItems)
                {
                    AppletItem objItem = GetItem(strItem);
                    if (objItem != null && objItem.enmItemType == DTGSVItemType.Item)
                    {
                        SetValue(objItem, objDevice.Read(strItem), false);
                    }
                }
            }
        }

        internal void AbortSequence(string strName)
        {
            if (hshRunningSequences.Contains(strName))
            {
                hshAbortedSequences.Add(strName);
            }
        }

        private void SetSequenceState(AppletItem objState, Sequence enmState)
        {
            objState.objOldValue = objState.objValue;
            objState.objValue = (double)enmState;
            Notify(objState, false);
        }

        #endregion

        #region Records

        /// <summary>
        /// A read that touches a registered record's items first puts the record in MSG_PENDING;
        /// the view answers with GO, which reads the record.
        /// </summary>
        private void StartPendingRecords(string[] arrstrItems)
        {
            foreach (NamedDefinition objRecord in objData.dicRecords.Values)
            {
                AppletItem objState = GetItem(objRecord.strName);
                if (objState.lstListeners.Count > 0 && objRecord.arrstrItems.Intersect(arrstrItems).Any())
                {
                    SetRecordState(objState, RecordState.MSG_PENDING);
                }
            }
        }

        internal void SetRecordState(AppletItem objState, RecordState enmState)
        {
            objState.objOldValue = objState.objValue;
            objState.objValue = (double)enmState;
            Notify(objState, false);
        }

        /// <summary>
        /// GO reads the record's items from the device and ends it; RESET ends it.
        /// </summary>
        internal void RecordAction(string strName, RecordAction enmAction)
        {
            NamedDefinition objRecord;
            if (!objData.dicRecords.TryGetValue(strName, out objRecord))
            {
                return;
            }
            AppletItem objState = GetItem(strName);
            if (enmAction == Library.RecordAction.GO && System.Convert.ToInt32(objState.objValue, CultureInfo.InvariantCulture) == (int)RecordState.MSG_PENDING)
            {
                objState.objValue = (double)RecordState.REC_INACTIVE;
                foreach (string strItem in objRecord.arrstrItems)
                {
                    AppletItem objItem = GetItem(strItem);
                    if (objItem != null)
                    {
                        SetValue(objItem, objDevice.Read(strItem), false);
                    }
                }
            }
            else if (enmAction == Library.RecordAction.RESET)
            {
                objState.objValue = (double)RecordState.REC_INACTIVE;
            }
        }

        #endregion

        #region IAppletItemManager

        public DDManager DDManagInst { get; private set; }

        public void fncUnRegisterView(IView view)
        {
            foreach (KeyValuePair<int, IView> objPair in dicViews.ToArray())
            {
                if (ReferenceEquals(objPair.Value, view))
                {
                    dicViews.Remove(objPair.Key);
                    foreach (AppletItem objItem in lstItems)
                    {
                        objItem.lstListeners.RemoveAll(objL => objL.intViewHandle == objPair.Key);
                    }
                }
            }
        }

        public void fncGetAsString(int p0, ref string p1, bool p2)
        {
            AppletItem objItem = GetItem(p0);
            if (objItem != null)
            {
                p1 = GetAsString(objItem, p2);
            }
        }

        public GeneralCodes fncGetBoolean(int p0, ref bool p1, bool p2)
        {
            return Read(p0, p2, ref p1);
        }

        public GeneralCodes fncGetBooleanValue(int p0, ref bool p1)
        {
            return Read(p0, false, ref p1);
        }

        public GeneralCodes fncGetFloat(int p0, ref float p1, bool p2)
        {
            return Read(p0, p2, ref p1);
        }

        public GeneralCodes fncGetHartDate(int p0, ref int[] p1, bool p2)
        {
            return Read(p0, p2, ref p1);
        }

        public GeneralCodes fncGetOctets(int p0, ref int[] p1, bool p2)
        {
            return Read(p0, p2, ref p1);
        }

        public GeneralCodes fncGetPCA(int p0, ref int[] p1, bool p2)
        {
            return Read(p0, p2, ref p1);
        }

        public GeneralCodes fncGetString(int p0, ref string p1, bool p2)
        {
            AppletItem objItem = GetItem(p0);
            if (objItem == null)
            {
                return GeneralCodes.GC_OBJECT_NAME_DOESNOT_EXIST;
            }
            p1 = GetAsString(objItem, p2);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncGetUInt(int p0, ref double p1, bool p2)
        {
            return Read(p0, p2, ref p1);
        }

        public GeneralCodes fncPutBooleanValue(int p0, bool p1)
        {
            return SetValue(GetItem(p0), p1, false);
        }

        public GeneralCodes fncPutFloatValue(int p0, float p1)
        {
            return SetValue(GetItem(p0), p1, false);
        }

        public GeneralCodes fncPutStringValue(int p0, string p1)
        {
            return SetValue(GetItem(p0), p1, false);
        }

        public GeneralCodes fncPutUIntValue(int p0, double p1)
        {
            return SetValue(GetItem(p0), p1, false);
        }

        public GeneralCodes fncPutValueAsString(int p0, string p1)
        {
            AppletItem objItem = GetItem(p0);
            if (objItem == null)
            {
                return GeneralCodes.GC_OBJECT_NAME_DOESNOT_EXIST;
            }
            object objValue;
            try
            {
                objValue = objItem.Kind == "Octets" ? p1 : Device.Parse(objItem.Kind, p1);
            }
            catch (FormatException)
            {
                return GeneralCodes.Failure;
            }
            return SetValue(objItem, objValue, false);
        }

        public GeneralCodes fncRegisterView(IView p0)
        {
            int intHandle = RegisterView(p0);
            return p0.SetAppletItemManagRef(intHandle, this) == ViewResult.Success ? GeneralCodes.OK : GeneralCodes.Failure;
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string p0, bool p1, int p2, ref int p3, int p4, int p5)
        {
            AppletItem objItem = GetItem(p0);
            if (objItem == null)
            {
                return GeneralCodes.GC_OBJECT_NAME_DOESNOT_EXIST;
            }
            p3 = objItem.intHandle;
            return AddListener(objItem, p2, p1);
        }

        /// <summary>
        /// Starts a view: it must be registered (it has its view handle); it is then shown.
        /// </summary>
        public GeneralCodes fncStartFormbyRef(ref IView p0, string p1)
        {
            IView objView = p0;
            if (objView == null || !dicViews.Values.Any(objV => ReferenceEquals(objV, objView)))
            {
                return GeneralCodes.Failure;
            }
            objView.Show();
            return GeneralCodes.OK;
        }

        public void fncUnRegisterViewAtAppletItem(int p0, int p1, bool p2)
        {
            RemoveListener(GetItem(p1), p0, p2);
        }

        public GeneralCodes GetFloat(int p0, ref float p1, bool p2)
        {
            return Read(p0, p2, ref p1);
        }

        public GeneralCodes GetItemHandle(string p0, out int p1)
        {
            AppletItem objItem = GetItem(p0);
            p1 = objItem == null ? -1 : objItem.intHandle;
            return objItem == null ? GeneralCodes.GC_OBJECT_NAME_DOESNOT_EXIST : GeneralCodes.OK;
        }

        public GeneralCodes GetItemName(int p0, out string p1)
        {
            AppletItem objItem = GetItem(p0);
            p1 = objItem == null ? string.Empty : objItem.Name;
            return objItem == null ? GeneralCodes.GC_OBJECT_NAME_DOESNOT_EXIST : GeneralCodes.OK;
        }

        public GeneralCodes GetUInt(int p0, ref int p1, bool p2)
        {
            return Read(p0, p2, ref p1);
        }

        public GeneralCodes GetUIntValue(int p0, ref int p1)
        {
            return Read(p0, false, ref p1);
        }

        public GeneralCodes PutFloatValue(int p0, float p1, bool p2)
        {
            return PutInLimits(GetItem(p0), p1, p2);
        }

        public GeneralCodes PutHartDateValue(int p0, byte[] p1, bool p2)
        {
            return SetValue(GetItem(p0), p1 == null ? null : p1.Select(bytB => (int)bytB).ToArray(), p2);
        }

        public GeneralCodes PutPCAValue(int p0, byte[] p1, bool p2)
        {
            return SetValue(GetItem(p0), p1 == null ? null : p1.Select(bytB => (int)bytB).ToArray(), p2);
        }

        public GeneralCodes PutStringValue(int p0, string p1, bool p2)
        {
            return SetValue(GetItem(p0), p1, p2);
        }

        public GeneralCodes PutUIntValue(int p0, int p1, bool p2)
        {
            return PutInLimits(GetItem(p0), p1, p2);
        }

        /// <summary>
        /// Writes a number the DTM puts; a value outside the item's Min and Max of DTM.XML (numbers,
        /// or names of the items holding them) is refused.
        /// </summary>
        private GeneralCodes PutInLimits(AppletItem objItem, double dblValue, bool blnShadow)
        {
            if (objItem != null && (dblValue < Limit(objItem.objDefinition.strMin, double.MinValue) || dblValue > Limit(objItem.objDefinition.strMax, double.MaxValue)))
            {
                DebugTrace.LogError("AppletItemManager", objItem.Name + " = " + dblValue.ToString(CultureInfo.InvariantCulture) + " is out of its limits");
                return GeneralCodes.Failure;
            }
            return SetValue(objItem, dblValue, blnShadow);
        }

        /// <summary>
        /// A limit of DTM.XML: a number, or the dataset value of the item it names; dblNone when none.
        /// </summary>
        private double Limit(string strLimit, double dblNone)
        {
            double dblLimit;
            if (double.TryParse(strLimit, NumberStyles.Float, CultureInfo.InvariantCulture, out dblLimit))
            {
                return dblLimit;
            }
            AppletItem objLimit = GetItem(strLimit);
            return objLimit == null ? dblNone : System.Convert.ToDouble(objLimit.objValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads an item converted to the caller's type; a value that does not convert fails.
        /// </summary>
        private GeneralCodes Read<T>(int intHandle, bool blnShadow, ref T objResult)
        {
            AppletItem objItem = GetItem(intHandle);
            if (objItem == null)
            {
                return GeneralCodes.GC_OBJECT_NAME_DOESNOT_EXIST;
            }
            try
            {
                objResult = (T)Device.Convert(typeof(T), GetValue(objItem, blnShadow));
                return GeneralCodes.OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError("AppletItemManager", "Cannot read " + objItem.Name + " as " + typeof(T).Name + ": " + ex.Message);
                return GeneralCodes.Failure;
            }
        }

        #endregion
    }
}
