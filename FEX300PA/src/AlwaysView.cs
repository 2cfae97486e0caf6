/*
 * Acts as a view that registers a fixed set of device items with an applet item manager, then
 * reacts to their change notifications and keeps cached state for callers. SetAppletItemManagRef
 * must run first. It wraps the manager in a DTGSVItems object, builds the menu, sequence and
 * record managers on that one wrapper, sets the working culture and registers every item.
 * NotifyChanged takes each later change and looks the item up by handle. It then mirrors values
 * between paired items, updates cached state such as user level, lock, country code and device
 * settings, raises events, or hands sequence and record items to their managers. The IAlwaysView
 * and IResource members expose that cached state, start sequences through the wrapper, and fetch
 * resources with a fallback to the class's own loaders.
 */
namespace FEX300PA
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    public sealed partial class AlwaysView :  IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        /// <summary>
        /// The resource server starts with the en-US culture, so lookups work before any country
        /// code arrives. NotifyChanged switches it to another culture when the CountryCode item
        /// reports a different LCID.
        /// </summary>
        public AlwaysView()
        {
            this.objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
            this.objResourseServer = new DRAVEVIO.DTM500.Library.ResourceServer();
            this.objResourseServer.SetCulture("en-US");
        }

        /// <summary>
        /// Mirrors blnFDTLock, which NotifyChanged changes only when the Locked item reports a
        /// value different from the cached one.
        /// </summary>
        bool IAlwaysView.GetFDTLockStatus
        {
            get
            {
                return this.blnFDTLock;
            }
        }

        bool IAlwaysView.IsConnected
        {
            get
            {
                return this.blnIsConnected;
            }
        }

        /// <summary>
        /// Returns blnCheckConnected, which NotifyChanged sets from bit value 2 of the Menu_State
        /// Connect item. This is a separate flag from blnIsConnected, which backs IsConnected and
        /// guards StartSequence and ForceSequence.
        /// </summary>
        bool IAlwaysView.IsCommunicationSet()
        {
            return this.blnCheckConnected;
        }

        DRAVEVIO.DTM500.Library.IAppletItemManager IAlwaysView.GetIAppletItemManager
        {
            get
            {
                return this.objAppItmMgr;
            }
        }

        /// <summary>
        /// Returns Failure without touching the item wrapper while blnIsConnected is false.
        /// Otherwise the wrapper's code is passed back unchanged, so any non-OK code it produces
        /// reaches the caller. objDtgItems only exists after SetAppletItemManagRef, so this relies
        /// on that call having run.
        /// </summary>
        DRAVEVIO.DTM500.Library.GeneralCodes IAlwaysView.StartSequence(string sequenceName)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes success = GeneralCodes.Failure;

            if (!this.blnIsConnected)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Can't Start Sequence : Device State is not connected");
                return success;
            }

            success = this.objDtgItems.StartSequence(sequenceName);
            if (success != GeneralCodes.OK)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Error in Starting Sequence " + sequenceName);
                return success;
            }

            DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Sequence Started Successfully");
            return success;
        }

        /// <summary>
        /// Uses the same connection guard and return-code handling as StartSequence, with the
        /// wrapper's ForceSequence in place of StartSequence.
        /// </summary>
        GeneralCodes IAlwaysView.ForceSequence(string sequenceName)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes success = GeneralCodes.Failure;

            if (!this.blnIsConnected)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Can't Start Sequence : Device State is not connected");
                return success;
            }

            success = this.objDtgItems.ForceSequence(sequenceName);
            if (success != GeneralCodes.OK)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Error in Starting Sequence " + sequenceName);
                return success;
            }

            DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Sequence Started Successfully");
            return success;
        }

        /// <summary>
        /// objMenuManager is created in SetAppletItemManagRef and is null before that call.
        /// </summary>
        DRAVEVIO.DTM500.Library.DTGMenu IAlwaysView.GetMenu(string menuIdentifier)
        {
            return this.objMenuManager.GetMenu(menuIdentifier);
        }

        /// <summary>
        /// When the resource server has no icon for the id (null), the lookup passes to the class's
        /// LoadResIcon method with the same id, and its result is returned as it is.
        /// </summary>
        object IAlwaysView.LoadResIcon(string resourceid)
        {
            Icon icon = this.objResourseServer.GetIcon(resourceid);
            if (icon == null)
            {
                return this.LoadResIcon(resourceid);
            }
            return icon;
        }

        /// <summary>
        /// A null image from the resource server sends the id on to the class's LoadResImage
        /// method, whose result is returned unchanged.
        /// </summary>
        object IAlwaysView.LoadResImage(string resourceid)
        {
            Image image = this.objResourseServer.GetImage(resourceid);
            if (image == null)
            {
                return this.LoadResImage(resourceid);
            }
            return image;
        }

        /// <summary>
        /// A result equal to the key itself is taken to mean no translation, and the class's
        /// LoadResString then decides the text. A null result returns the key, so this branch never
        /// yields null. Example: GetString("X") returning "X" calls LoadResString("X"), while
        /// returning null gives "X".
        /// </summary>
        string IAlwaysView.LoadResString(string strResourceName)
        {
            string text = this.objResourseServer.GetString(strResourceName);
            if ((text != null) && (text.Equals(strResourceName) == true))
            {
                return this.LoadResString(strResourceName);
            }
            if (text == null) return strResourceName;
            return text;
        }
        /// <summary>
        /// This value is written both here and by NotifyChanged on a DEVICE_SW_VERSION change, so
        /// whichever write ran last is what the getter returns.
        /// </summary>
        int IAlwaysView.FEXDeviceType
        {
            get
            {
                return this.intFEXDeviceType;
            }
            set
            {
                this.intFEXDeviceType = value;
            }
        }
        /// <summary>
        /// This and the next three mode flags are plain get and set over backing fields, with no
        /// check for change and no write to any item, unlike CommunicationActive.
        /// </summary>
        bool IAlwaysView.blnDownloadUnits
        {
            get
            {
                return this.blnDownloadParamUnits;
            }
            set
            {
                this.blnDownloadParamUnits = value;
            }
        }
        bool IAlwaysView.blnAI4Mode
        {
            get
            {
                return this.blnAI4StatusMode;
            }
            set
            {
                this.blnAI4StatusMode = value;
            }
        }
        bool IAlwaysView.blnDIMode
        {
            get
            {
                return this.blnDIStatusMode;
            }
            set
            {
                this.blnDIStatusMode = value;
            }
        }
        bool IAlwaysView.blnDOMode
        {
            get
            {
                return this.blnDOStatusMode;
            }
            set
            {
                this.blnDOStatusMode = value;
            }
        }
        /// <summary>
        /// Holds the last DIGITAL_OUTPUT_FUNCTION value that NotifyChanged converted to a short.
        /// There is no setter.
        /// </summary>
        short IAlwaysView.Do1Val
        {
            get
            {
                return this.sDo1Function ;
            }
        }
        /// <summary>
        /// Holds the last PULSE_MODE value that NotifyChanged converted to a short.
        /// </summary>
        short IAlwaysView.PulseMode
        {
            get
            {
                return this.sPulseMode;
            }
        }
        /// <summary>
        /// The last LCID taken from the CountryCode item. The field has no initializer, so it
        /// begins at zero, and a reported code of zero then counts as no change.
        /// </summary>
        public int GetCountryCode
        {
            get
            {
                return this.intCountrycode;
            }
        }
        /// <summary>
        /// The setter writes through to the CommunicationActive item only when the value differs
        /// from the cached one, so setting the same value twice sends a single write. A real change
        /// needs objDtgItems to exist.
        /// </summary>
        bool IAlwaysView.CommunicationActive
        {
            get
            {
                return this.blnCommunicationActive;
            }
            set
            {
                if (this.blnCommunicationActive != value)
                {
                    this.blnCommunicationActive = value;
                    this.objDtgItems.PutItemValue("&&private&&CommunicationActive", value);
                }
            }
        }

        /// <summary>
        /// Each call builds a fresh GUID string as the request id, so two requests for the same
        /// identifier get different ids.
        /// </summary>
        bool IAlwaysView.StartSequenceInQueue(string sIdentifier)
        {
            return this.objFDTManagerCallback.NormalSequenceRequest(Guid.NewGuid().ToString(), sIdentifier);
        }
 
        /// <summary>
        /// NotifyChanged replaces this from the UserLevel item. Until then it holds a
        /// default-constructed SV4USER.
        /// </summary>
        DRAVEVIO.DTM500.Library.SV4USER IAlwaysView.UserLevel 
        {
            get
            {
                return this.objUserLevel;
            }
        }

        #region Events

        /// <summary>
        /// Raised in NotifyChanged with the new LCID, after the resource server and
        /// objCurrentCulture have already been switched to it.
        /// </summary>
        public event EventHandler<CustomEventArgs> CultureChanged;

        public event EventHandler<SequenceEventArgs> SequenceCompleted;

        public event EventHandler<CustomEventArgs> Do1FunctChange;

        /// <summary>
        /// Raised only when the lock flag actually changes, with argument 1 for locked and 0 for
        /// unlocked.
        /// </summary>
        public event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>
        /// The interface events forward add and remove to private events of the same name. Handlers
        /// attached through IAlwaysView therefore land on fields that only this class can raise.
        /// </summary>
        event EventHandler<UpdateAdjustSetValuesArgs> IAlwaysView.UpdateAdjustSetValues
        {
            add
            {
                this.UpdateAdjustSetValues += value;
            }
            remove
            {
                this.UpdateAdjustSetValues -= value;
            }
        }

        event EventHandler<UpdateAdjustSetValuesArgs> IAlwaysView.UpdateTrendValues
        {
            add
            {
                this.UpdateTrendValues += value;
            }
            remove
            {
                this.UpdateTrendValues -= value;
            }
        }

        event EventHandler<UpdateAdjustSetValuesArgs> IAlwaysView.UpdateDeviceReset
        {
            add
            {
                this.UpdateDeviceReset += value;
            }
            remove
            {
                this.UpdateDeviceReset -= value;
            }
        }

        event EventHandler<UpdateAdjustSetValuesArgs> IAlwaysView.UpdateReadDiagnosis
        {
            add
            {
                this.UpdateReadDiagnosis += value;
            }
            remove
            {
                this.UpdateReadDiagnosis -= value;
            }
        }

        event EventHandler<UpdateAdjustSetValuesArgs> IAlwaysView.UpdateReadSimulation
        {
            add
            {
                this.UpdateReadSimulation += value;
            }
            remove
            {
                this.UpdateReadSimulation -= value;
            }
        }

        event EventHandler<UpdateAdjustSetValuesArgs> IAlwaysView.ClearAlarmHistory
        {
            add
            {
                this.ClearAlarmHistory += value;
            }
            remove
            {
                this.ClearAlarmHistory -= value;
            }
        }

        /// <summary>
        /// These are the backing events for the IAlwaysView forwarders above. Raising any of them
        /// has to go through these private names.
        /// </summary>
        private event EventHandler<UpdateAdjustSetValuesArgs> UpdateAdjustSetValues;

        private event EventHandler<UpdateAdjustSetValuesArgs> UpdateTrendValues;

        private event EventHandler<UpdateAdjustSetValuesArgs> UpdateDeviceReset;

        private event EventHandler<UpdateAdjustSetValuesArgs> UpdateReadDiagnosis;

        private event EventHandler<UpdateAdjustSetValuesArgs> UpdateReadSimulation;

        private event EventHandler<UpdateAdjustSetValuesArgs> ClearAlarmHistory;

        #endregion

        #region IResource

        /// <summary>
        /// Asks the resource server first and falls back to LoadResIcon only on a null result. It
        /// returns the fallback's result even if that is null.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            Icon icon = this.objResourseServer.GetIcon(ResourceId);
            if (icon == null)
            {
                icon = this.LoadResIcon(ResourceId);
            }
            return icon;
        }

        /// <summary>
        /// Unlike the icon and text lookups, this goes straight to LoadResImage without asking the
        /// resource server first.
        /// </summary>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            return this.LoadResImage(ResourceId);
        }

        /// <summary>
        /// Follows the same rules as IAlwaysView.LoadResString: a key echoed back goes to
        /// LoadResString, and a null result returns the key itself.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            string text = this.objResourseServer.GetString(ResourceId);
            if ((text != null) && (text.Equals(ResourceId) == true))
            {
                return this.LoadResString(ResourceId);
            }
            if (text == null) return ResourceId;
            return text;
        }

        /// <summary>
        /// The setter discards the value and stores nothing.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        /// <summary>
        /// This and the other IResource methods below accept the call and do nothing.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion

        #region IView

        /// <summary>
        /// Destroy, Hide and Show do no work and always report Success.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Returns Failure for a state of zero, before SetAppletItemManagRef has created
        /// objDtgItems, or for a handle that maps to no item. Every other path reports Success,
        /// including the early exit on bit value 16 and the catch block. For the paired string
        /// items, bit value 8 of lStateInfo decides whether a copy is made.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (lStateInfo == 0)
            {
                return ViewResult.Failure;
            }
            if (this.objDtgItems == null)
            {
                return ViewResult.Failure;
            }

            try
            {
                DTGSVItem item = this.objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult.Failure;
                }

                // The value is read before the bit 16 test. It is therefore fetched even for
                // notifications that leave early, and it is the value later handed to records.
                object itemValue = this.objDtgItems.GetItemCurrentValue(item.ItemName);
                double menuState = 0;
                // Any state with bit value 16 set ends here with no state change. For example,
                // lStateInfo 24 (16 + 8) returns at once, while 8 goes on to the switch.
                if ((lStateInfo & 16) > 0)
                {
                    return ViewResult.Success;
                }

                GeneralCodes retCode;
                switch (item.ItemName)
                {
                    // TAG and the private TagName item mirror each other, and each copies into the
                    // other only when bit value 8 is clear. With TAG as the source the first flag
                    // is false; with the private item as the source it is true. The last flag is
                    // true for the tag pair and false for the descriptor pair.
                    case "TAG":
                        if ((lStateInfo & 8) == 0)
                        {
                            this.CopyStringsBetweenAppletItems(this.objDtgItems.GetItemByName("TAG").ItemHandle, this.objDtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true);
                        }
                        break;

                    case "&&private_PM&&TagName":
                        if ((lStateInfo & 8) == 0)
                        {
                            this.CopyStringsBetweenAppletItems(this.objDtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, this.objDtgItems.GetItemByName("TAG").ItemHandle, true, true);
                        }
                        break;

                    // The descriptor pair works like the tag pair: copies happen only when bit
                    // value 8 is clear, with the same source-dependent first flag, but the last
                    // flag is false.
                    case "DESCRIPTOR":
                        if ((lStateInfo & 8) == 0)
                        {
                            this.CopyStringsBetweenAppletItems(this.objDtgItems.GetItemByName("DESCRIPTOR").ItemHandle, this.objDtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false);
                        }
                        break;

                    case "&&private_PM&&Descriptor":
                        if ((lStateInfo & 8) == 0)
                        {
                            this.CopyStringsBetweenAppletItems(this.objDtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, this.objDtgItems.GetItemByName("DESCRIPTOR").ItemHandle, true, false);
                        }
                        break;

                    case "&&private&&UserLevel":
                        // The value passes through double and then int before the cast, so a
                        // fractional value is truncated. For example, "2.7" becomes 2.7, then 2,
                        // then SV4USER value 2.
                        double userLevel = Convert.ToDouble(itemValue, this.objCurrentCulture.NumberFormat);
                        this.objUserLevel = (SV4USER)(int)userLevel;
                        DebugTrace.LogError(COMPONENT_NAME, "Userlevel " + this.objUserLevel.ToString());
                        break;

                    case "&&private_Fdt&&Locked":
                        // Convert.ToBoolean accepts "True" or "False" strings and treats any
                        // nonzero number as true. The event fires only when the converted flag
                        // differs from blnFDTLock, so repeating the same state raises nothing.
                        bool fdtLocked = Convert.ToBoolean(itemValue, this.objCurrentCulture);
                        if (this.blnFDTLock != fdtLocked)
                        {
                            this.blnFDTLock = fdtLocked;
                            if (this.blnFDTLock)
                            {
                                if (this.FDTLockStatus != null)
                                {
                                    this.FDTLockStatus(this, new CustomEventArgs(1));
                                }
                            }
                            else if (this.FDTLockStatus != null)
                            {
                                this.FDTLockStatus(this, new CustomEventArgs(0));
                            }
                        }
                        break;

                    case "&&private&&Connect":
                        this.SetConnectionStateMenus();
                        break;

                    case "&&Menu_State&&Connect":
                        // The menu state is truncated to int, and bit value 2 decides the
                        // connected flag. For example, 3 sets blnCheckConnected to true and 1 sets
                        // it to false. SequenceRegister runs only while blnCheckRegistered is
                        // false, but RecordsRegister runs on every notification that has the bit
                        // set.
                        this.objDtgItems.GetItemCurrentDoubleValue("&&Menu_State&&Connect", ref menuState);
                        if (((int)menuState & 2) != 0)
                        {
                            this.blnCheckConnected = true;
                            if (!this.blnCheckRegistered)
                            {
                                this.SequenceRegister();
                            }
                            this.RecordsRegister();
                        }
                        else
                        {
                            this.blnCheckConnected = false;
                        }
                        break;

                    case "&&private&&CountryCode":
                        // The new code first switches the resource server and objCurrentCulture,
                        // then raises CultureChanged, then renames the menus. Handlers and
                        // SetMenusNames therefore already see the new culture. An unchanged code
                        // does nothing. A code that CultureInfo does not know throws after the
                        // resource server was switched, and control ends in the catch.
                        int countryCode = Convert.ToInt32(itemValue, this.objCurrentCulture);
                        if (this.intCountrycode != countryCode)
                        {
                            this.intCountrycode = countryCode;
                            this.objResourseServer.SetCulture(this.intCountrycode);
                            this.objCurrentCulture = new CultureInfo(this.intCountrycode);
                            if (this.CultureChanged != null)
                            {
                                this.CultureChanged(this, new CustomEventArgs(this.intCountrycode));
                            }
                            this.SetMenusNames();
                        }
                        break;

                    case "DEVICE_SW_VERSION":
                        // The converted version number replaces intFEXDeviceType, overriding any
                        // value set through the FEXDeviceType property, before UpdateDeviceType
                        // receives it.
                        this.intFEXDeviceType = Convert.ToInt32(itemValue, this.objCurrentCulture.NumberFormat);
                        this.UpdateDeviceType(this.intFEXDeviceType);
                        break;

                    case "PULSE_MODE":
                        // Convert.ToInt16 throws OverflowException for values outside
                        // -32768..32767. That ends in the catch and leaves sPulseMode unchanged.
                        this.sPulseMode = Convert.ToInt16(itemValue, this.objCurrentCulture.NumberFormat);
                        break;

                    case "DIGITAL_OUTPUT_FUNCTION":
                        // The value is stored before OnDo1Changed is called, so Do1Val already
                        // returns the new value during that call. A value outside the short range
                        // throws before either step.
                        this.sDo1Function = Convert.ToInt16(itemValue, this.objCurrentCulture.NumberFormat);
                        this.OnDo1Changed(this.sDo1Function);
                        break;

                    // Runs only when bit value 8 is clear. It rereads the revision by name,
                    // formats it in lower-case hex, pads a single digit with a leading zero and
                    // inserts a dot after the first digit. For example, 48 (0x30) gives "30" and
                    // then "3.0", 5 gives "05" and then "0.5", and 0x101 gives "1.01".
                    case "PB__BLOCK_OBJECT__Profile_Revision":
                        if ((lStateInfo & 8) == 0)
                        {
                            int profileRevision = Convert.ToInt32(this.objDtgItems.GetItemCurrentValue("PB__BLOCK_OBJECT__Profile_Revision"), this.objCurrentCulture.NumberFormat);
                            string hexRevision = profileRevision.ToString("x", this.objCurrentCulture.NumberFormat);
                            if (hexRevision.Length == 1)
                            {
                                hexRevision = "0" + hexRevision;
                            }
                            this.strHexResult = hexRevision.Insert(1, ".");
                            // The formatted text is cached in strHexResult and also written to the
                            // Hex item registered in SetAppletItemManagRef. The return code is
                            // kept in retCode but not checked.
                            retCode = this.objDtgItems.PutItemValue("PB__BLOCK_OBJECT__Profile_Revision_Hex", this.strHexResult);
                        }
                        break;

                    case "PB__FEATURE__Enabled":
                        // Acts only on shadow-value notifications, matching the true flag this
                        // item was registered with. Bit value 1 of element 0 drives the
                        // condensed-status item and bit value 2 drives the expanded-status item.
                        // Each item is written only when it differs: element 3 turns both on,
                        // while 2 turns condensed off and expanded on.
                        if (bShadowValue)
                        {
                            // The current value must be an int[] with at least one element.
                            // Anything else makes the cast or the index throw into the catch,
                            // before either status item is touched.
                            this.intarrFeatureEnab = (int[])this.objDtgItems.GetItemCurrentValue("PB__FEATURE__Enabled", true);

                            bool statusEnabled = Convert.ToBoolean(this.objDtgItems.GetItemValue(this.objDtgItems.GetItemByName("&&private&&PROFIBUSCondensedStatus")), this.objCurrentCulture.NumberFormat);
                            if ((this.intarrFeatureEnab[0] & 1) == 1)
                            {
                                if (!statusEnabled)
                                {
                                    this.objDtgItems.PutItemValue("&&private&&PROFIBUSCondensedStatus", true);
                                }
                            }
                            else if (statusEnabled)
                            {
                                this.objDtgItems.PutItemValue("&&private&&PROFIBUSCondensedStatus", false);
                            }

                            statusEnabled = Convert.ToBoolean(this.objDtgItems.GetItemValue(this.objDtgItems.GetItemByName("&&private&&PROFIBUSExpandedStatus")), this.objCurrentCulture.NumberFormat);
                            if ((this.intarrFeatureEnab[0] & 2) == 2)
                            {
                                if (!statusEnabled)
                                {
                                    this.objDtgItems.PutItemValue("&&private&&PROFIBUSExpandedStatus", true);
                                }
                            }
                            else if (statusEnabled)
                            {
                                this.objDtgItems.PutItemValue("&&private&&PROFIBUSExpandedStatus", false);
                            }
                        }
                        break;

                    case "&&private&&PROFIBUSStatusEncoding":
                        // Every notification for this item writes true back to the same item,
                        // whatever value arrived.
                        this.objDtgItems.PutItemValue("&&private&&PROFIBUSStatusEncoding", true);
                        break;

                    case "&&private&&PAModulesDefault":
                        // The opposite of the paired string items: this writes the fixed default
                        // string only when bit value 8 is set.
                        if ((lStateInfo & 8) > 0)
                        {
                            retCode = this.objDtgItems.PutItemValue("&&private&&PAModulesDefault", "0|0|0|0|0|1");
                        }
                        break;

                    case "&&private&&PAModulesAreMutuallyExclusive":
                        // Writes true on every notification, whatever value arrived, and logs the
                        // returned code.
                        retCode = this.objDtgItems.PutItemValue("&&private&&PAModulesAreMutuallyExclusive", true);
                        DebugTrace.LogError(COMPONENT_NAME, "In  PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE - retcode - " + retCode.ToString());
                        break;

                    default:
                        // Items not named above are dispatched by type. Sequences go through the
                        // sequence manager with a freshly read value, and objCurrentSequence is
                        // replaced by the lookup result, null included. Records go through the
                        // record manager with the value read near the top. Any other type is
                        // ignored.
                        if (item.ItemType == DTGSVItemType.Sequence)
                        {
                            if (this.objSequenceManager != null)
                            {
                                this.objCurrentSequence = this.objSequenceManager.GetSequenceByIdentifier(item.ItemName);
                                if (this.objCurrentSequence != null)
                                {
                                    object sequenceValue = this.objDtgItems.GetItemCurrentValue(item.ItemName);
                                    this.objCurrentSequence.RaiseEvent(item.ItemName, sequenceValue, lStateInfo, bShadowValue);
                                }
                            }
                        }
                        else if (item.ItemType == DTGSVItemType.Record)
                        {
                            if (this.objRecordManager != null)
                            {
                                DTGRecord record = this.objRecordManager.GetRecordByIdentifier(item.ItemName);
                                if (record != null)
                                {
                                    record.RaiseEvent(item.ItemName, itemValue, lStateInfo, bShadowValue);
                                }
                            }
                        }
                        break;
                }

                return ViewResult.Success;
            }
            catch (Exception)
            {
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Has to run before any member that uses objDtgItems or the managers. It stores the
        /// manager, wraps it together with the view handle, builds the three managers on that
        /// single wrapper and resets objCurrentCulture to LCID 1033 (en-US), which discards any
        /// country culture set earlier. Only NullReferenceException is caught, turning into
        /// Failure; other exceptions leave the method.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                this.objAppItmMgr = clsAppletItemManager;
                this.objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                DebugTrace.LogError(COMPONENT_NAME, "Inside SetappletItemManager ;;;;;;");
                if (this.objDtgItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failure;
                }

                this.objMenuManager = new DTGMenuManager(this.objDtgItems);
                this.objSequenceManager = new DTGSequenceManager(this.objDtgItems);
                this.objRecordManager = new DTGRecordManager(this.objDtgItems);
                this.intViewHdl = lViewHandle;
                this.objCurrentCulture = new CultureInfo(1033);

                // Menus are registered before any item, and SetConnectState and SetMenusNames run
                // further down once their related items exist.
                this.RegisterMenus();

                // A failed registration is only reported, and the remaining items are still
                // registered. Failures for the three sequence-state items, Connect and CountryCode
                // go through objDlg.DTGErrorMsg as warnings; all others reach only DebugTrace.
                if (this.objDtgItems.Register(DataTypeId.Undefined, "TAG", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for DTM");
                }
                if (this.objDtgItems.Register(DataTypeId.String, "&&private_PM&&TagName", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for Frame");
                }
                if (this.objDtgItems.Register(DataTypeId.String, "&&private_PM&&Descriptor", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register DESCRIPTOR name for Frame");
                }
                if (this.objDtgItems.Register(DataTypeId.Undefined, "DESCRIPTOR", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register DESCRIPTOR name for DTM");
                }
                if (this.objDtgItems.Register(DataTypeId.String, "&&private&&PRINT_FILE", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PrintFile");
                }
                if (this.objDtgItems.Register(DataTypeId.String, "DEVICE_TYPE", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register DEVICE TYPE for DTM");
                }
                if (this.objDtgItems.Register(DataTypeId.Integer, "DEVICE_SW_VERSION", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Device SW version for DTM");
                }
                if (this.objDtgItems.Register(DataTypeId.Boolean, "TREND_DEFAULT", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register TREND_DEFAULT");
                }
                // These are registered with type Sequence, so their notifications reach the
                // default branch of NotifyChanged and are passed to the sequence manager there.
                if (this.objDtgItems.Register(DataTypeId.Integer, "&&Sequence_State&&Upload", false, DTGSVItemType.Sequence) == null)
                {
                    this.objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Warning, "Failed to Register Upload Sequence State");
                }
                if (this.objDtgItems.Register(DataTypeId.Integer, "&&Sequence_State&&EasySetup_Upload", false, DTGSVItemType.Sequence) == null)
                {
                    this.objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Warning, "Failed to Register EasySetup Upload Sequence State");
                }
                if (this.objDtgItems.Register(DataTypeId.Integer, "&&Sequence_State&&EasySetup_Download", false, DTGSVItemType.Sequence) == null)
                {
                    this.objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Warning, "Failed to Register EasySetup Download Sequence State");
                }
                if (this.objDtgItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Item) == null)
                {
                    this.objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Warning, "Failed to Register private applet item connect");
                }
                if (this.objDtgItems.Register(DataTypeId.Integer, "&&Menu_State&&Connect", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuStateConnect");
                }
                if (this.objDtgItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register PRIV_APPLETITEM_COMMUNICATION_ACTIVE");
                }

                // Runs after the Connect, Menu_State Connect and CommunicationActive items are
                // registered, and before CountryCode, UserLevel and Locked are registered.
                this.SetConnectState();

                if (this.objDtgItems.Register(DataTypeId.Integer, "&&private&&CountryCode", false, DTGSVItemType.Item) == null)
                {
                    this.objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Warning, "Failed to Register private applet item country code");
                }
                if (this.objDtgItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_USERLEVEL");
                }
                if (this.objDtgItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register the private Applet Item FDT Locked");
                }

                // Runs once the CountryCode item is registered. NotifyChanged calls it again
                // whenever the country code changes.
                this.SetMenusNames();

                if (this.objDtgItems.Register(DataTypeId.String, "PB__BLOCK_OBJECT__Profile_Revision_Hex", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register PB__BLOCK_OBJECT__Profile_Revision_Hex");
                }
                if (this.objDtgItems.Register(DataTypeId.Integer, "PB__BLOCK_OBJECT__Profile_Revision", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register PB__BLOCK_OBJECT__Profile_Revision");
                }
                // This is the only item registered with the third argument true. NotifyChanged
                // handles it only for shadow-value notifications and reads it with the matching
                // true flag.
                if (this.objDtgItems.Register(DataTypeId.Undefined, "PB__FEATURE__Enabled", true, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD ObjectPB__FEATURE__Enabled");
                }
                if (this.objDtgItems.Register(DataTypeId.String, "&&private&&PAModulesDefault", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PAModulesDefault");
                }
                if (this.objDtgItems.Register(DataTypeId.Boolean, "&&private&&PAModulesAreMutuallyExclusive", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE");
                }
                if (this.objDtgItems.Register(DataTypeId.Boolean, "&&private&&PROFIBUSStatusEncoding", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PROFIBUSStatusEncoding");
                }
                if (this.objDtgItems.Register(DataTypeId.Boolean, "&&private&&PROFIBUSCondensedStatus", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PROFIBUSCondensedStatus");
                }
                if (this.objDtgItems.Register(DataTypeId.Boolean, "&&private&&PROFIBUSExpandedStatus", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PROFIBUSExpandedStatus");
                }
                else
                {
                    // The expanded-status item is set to true only when its registration
                    // succeeded. NotifyChanged may later switch it from PB__FEATURE__Enabled bit
                    // value 2.
                    this.objDtgItems.PutItemValue("&&private&&PROFIBUSExpandedStatus", true);
                }
                // These two items feed sDo1Function and sPulseMode through NotifyChanged.
                if (this.objDtgItems.Register(DataTypeId.Integer, "DIGITAL_OUTPUT_FUNCTION", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register object Digital output function");
                }
                if (this.objDtgItems.Register(DataTypeId.Integer, "PULSE_MODE", false, DTGSVItemType.Item) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register object Pulse mode");
                }

                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                this.objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                this.objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Failure;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #endregion

        /// <summary>
        /// Used for every value conversion in NotifyChanged. A country-code change replaces it, and
        /// SetAppletItemManagRef resets it to 1033.
        /// </summary>
        private CultureInfo objCurrentCulture = new CultureInfo(1033);

        private bool blnStartConnectSeq = true;
        internal DRAVEVIO.DTM500.Library.DTGDebuggerHelper objDTGDebuggerHelper = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;
        private string strSeqName = string.Empty;
        /// <summary>
        /// Holds the last dotted hex revision that NotifyChanged wrote to the Hex item.
        /// </summary>
        private string strHexResult = string.Empty;
        /// <summary>
        /// Replaced wholesale by the array cast from PB__FEATURE__Enabled, so its initial length of
        /// 4 does not hold afterwards. NotifyChanged reads only element 0.
        /// </summary>
        private int[] intarrFeatureEnab = new int[4];
        private GeneralCodes enmRetCode = GeneralCodes.Failure;
        private int intItmHdl = 0;
        private int[] intarrDiagTmp = new int[4];
        private int[] intarrDiagExtTmp = new int[6];
        private byte[] bytarrDiagbytes = new byte[4];
        private byte[] bytarrDiagExtbytes = new byte[8];
        private ItemListtype enmType;
        private string enmStr = string.Empty;
        private string strRecordName = string.Empty;
        private bool blnCanAbortSequence = true;
        private ulong ulErrValue = 0;

        #region  PRIVATE_VARIABLES

        /// <summary>
        /// Used as the source name in every DebugTrace and dialog message in this class.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM FEX300-500 StartAlways View";
        private IResourceServer objResourseServer;
        private DTGMenuManager objMenuManager;
        private IAppletItemManager objAppItmMgr;
        private IFDTManagerCallback objFDTManagerCallback;
        private DTGSequenceManager objSequenceManager;
        /// <summary>
        /// The central item wrapper, null until SetAppletItemManagRef runs. The menu, sequence and
        /// record managers are all built on this same instance.
        /// </summary>
        private DTGSVItems objDtgItems;
        private Dlg objDlg;
        private DTGSequence objCurrentSequence;
        private DTGRecordManager objRecordManager;
        private bool blnCommunicationActive;
        private bool blnIsConnected = false;
        private bool blnFirstRead = false;
        /// <summary>
        /// Static, so a single value is shared by every AlwaysView instance.
        /// </summary>
        private static bool blnRead = false;
        private int intCountrycode;
        private bool blnIsDisposed = false;
        private bool blnCheckEmpty = false;
        private SV4USER objUserLevel = new SV4USER();
        private int intFEXDeviceType;
        private bool blnDownloadParamUnits;
        private bool blnAI4StatusMode;
        private bool blnDIStatusMode;
        private bool blnDOStatusMode;
        private Int16 sDo1Function;
        private Int16 sPulseMode;
        private int intViewHdl;
        /// <summary>
        /// Changed only on an actual lock transition in NotifyChanged, which is also when
        /// FDTLockStatus fires.
        /// </summary>
        private bool blnFDTLock;
        private bool blnReadWriteActive;
        private bool blnReadSequence;
        private bool blnAdjustActiveMainUpload;
        /// <summary>
        /// NotifyChanged calls SequenceRegister only while this flag is false.
        /// </summary>
        private bool blnCheckRegistered;
        /// <summary>
        /// Set from bit value 2 of the Menu_State Connect item and returned by IsCommunicationSet.
        /// </summary>
        private bool blnCheckConnected;
        private bool blnFDTOnItemChangeCall;
        #endregion
    }

}
