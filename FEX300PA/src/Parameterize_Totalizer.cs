/*
 * A view user control that shows forward, reverse and net totalizers and, for one device software
 * version, a batching group, and turns button clicks into named sequences queued through the
 * always-view object. The host calls SetAppletItemManagRef to register the items this view listens
 * to, and SetParent, SetAlwaysViewObject and ApplyResources to supply resources and localized
 * captions. NotifyChanged then receives item changes, updates the shared flags and unit text, and
 * hands GUI work to the UI thread with BeginInvoke when it is called from another thread. A pulse
 * unit change rebinds the six value controls to their items, with or without the pulse unit item.
 * The start/stop button switches the batch fields between cyclic and normal reading.
 */
using System;
using System.Drawing;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    public sealed partial class Parameterize_Totalizer : UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource
    {

        #region  "Variable Declaration "

        /// <summary>
        /// Shared debugger helper used for every trace and debug message in this control, each
        /// tagged with strComponentName.
        /// </summary>
        internal DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        string strComponentName = "Parameterize_Totalizer";
        /// <summary>
        /// Unit caption applied to the unit-bearing value controls when the pulse unit is 0x5F8; it
        /// is empty when the custom string is null or empty.
        /// </summary>
        string strTotUnit = string.Empty;
        StringBuilder sbTotUnit = new StringBuilder();

        /// <summary>
        /// Wrapper over the item manager, created in SetAppletItemManagRef; NotifyChanged resolves
        /// handles through it and returns Failure while it is still null.
        /// </summary>
        DTGSVItems objSvItems;
        /// <summary>
        /// Set by SetAlwaysViewObject; every click handler queues its sequence through this object,
        /// and the IResource lookups return null while it is null.
        /// </summary>
        IAlwaysView objAlwaysView = null;
        SV4USER enmUserLevel;
        IResource objResource = null;
        IAppletItemManager objAppManager;
        /// <summary>
        /// Localized Stop and Start captions, filled in ApplyResources; btnStartStopBatching_Click
        /// picks its branch by comparing the button text with these, so before ApplyResources
        /// neither branch matches and a click queues nothing.
        /// </summary>
        string strStop;
        string strStart;
        /// <summary>
        /// Written by NotifyChanged and read together by UpdateGuiForUserLevel: the reset buttons
        /// are enabled only while blnUserlevel is true and blnFdtLocked is false.
        /// </summary>
        Boolean blnUserlevel;
        Boolean blnFdtLocked;
        IRegUnregister objRegUnReg;
        /// <summary>
        /// Receives the result of registering the view at TOTALIZER_BATCH_COUNTER when batching
        /// starts; NotifyChanged declares a local of the same name that hides this field.
        /// </summary>
        GeneralCodes enmRetCode = GeneralCodes.Failure;
        /// <summary>
        /// View handle stored by SetAppletItemManagRef and passed again when the batch counter item
        /// is registered on start.
        /// </summary>
        int intViewHandle;
        int intlAppletItemHandle;
        /// <summary>
        /// Snapshots of the batch actual and batch counter texts, taken on stop and written back
        /// once dtgTxtPreSet1 has been rebound.
        /// </summary>
        string strTotalCounter = "0";
        string strBatchCounter = "0";

        #endregion

        #region " Constructor "

        public Parameterize_Totalizer()
        {
            InitializeComponent();
        }

        #endregion

        #region " Interface "

        #region " IView Members "

        /// <summary>
        /// Destroy, Hide and Show do nothing beyond reporting success.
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
        /// Handles one item change in two passes: the first reads the batch counter by handle from
        /// the item manager, the second looks the handle up in objSvItems and dispatches on the
        /// item name. Returns Failure when the item name can't be read, when lStateInfo is 0 or 16,
        /// when objSvItems is not yet created, or when the handle is unknown to objSvItems.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {


            ViewResult enmRetValue;

            try
            {
                //  Check if Item is registered from NotifyChanged as RealTime Item
                if ((lStateInfo & 8) == 0 && (lStateInfo & 16) == 0)
                {
                    // This block runs only when neither the bit with value 8 nor the bit with
                    // value 16 of lStateInfo is set; for example lStateInfo 0 enters it, may
                    // update the counter text, and then still returns Failure at the state check
                    // that follows.
                    string strItemName = string.Empty;
                    GeneralCodes enmRetCode = objAppManager.GetItemName(lAppletItemHandle, out strItemName);
                    if (enmRetCode != GeneralCodes.OK)//Failed
                    {
                        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Info, "Failed to get the item");
                        enmRetValue = ViewResult.Failure;
                        return enmRetValue;
                    }
                    int intValue = 0;
                    switch (strItemName)
                    {
                        // TOTALIZER_BATCH_COUNTER is not among the items registered in objSvItems;
                        // it is registered through fncRegisterViewAtAppletItem when batching
                        // starts, so its value is read here through objAppManager by handle.
                        case "TOTALIZER_BATCH_COUNTER":
                            enmRetCode = objAppManager.GetUInt(lAppletItemHandle, ref intValue, true);
                            intlAppletItemHandle = lAppletItemHandle;
                            // The string is built before BeginInvoke, so the posted delegate shows
                            // the value read during this notification.
                            string strCounter = intValue.ToString();
                            if (this.InvokeRequired)
                                this.BeginInvoke((MethodInvoker)delegate () { dtgTxtPreSet3.Text = strCounter; });
                            else
                                dtgTxtPreSet3.Text = strCounter;
                            break;
                    }
                }

                // Together with the block above, lStateInfo 0 or 16 ends here with Failure, so
                // only other state values reach the objSvItems dispatch.
                if (lStateInfo == 0 || lStateInfo == 16)
                {
                    enmRetValue = ViewResult.Failure;
                    return enmRetValue;
                }
                // objSvItems is created in SetAppletItemManagRef, so notifications before that
                // call return Failure here.
                if (objSvItems == null)
                {
                    enmRetValue = ViewResult.Failure;
                    return enmRetValue;
                }
                DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objItem == null)
                {
                    enmRetValue = ViewResult.Failure;
                    return enmRetValue;
                }

                switch (objItem.ItemName)
                {
                    case "&&private&&UserLevel":
                        double dblValue = 0;
                        objSvItems.GetItemCurrentDoubleValue("&&private&&UserLevel", ref dblValue);
                        // The double is cast to SV4USER; only Service and Maintenance set
                        // blnUserlevel, and any other level clears it.
                        enmUserLevel = (SV4USER)dblValue;
                        blnUserlevel = (enmUserLevel == SV4USER.Service || enmUserLevel == SV4USER.Maintenance) ? true : false;
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
                        else
                            UpdateGuiForUserLevel();
                        break;


                     case "&&private_Fdt&&Locked":
                         // The lock flag is stored in the field first, then UpdateGuiForUserLevel
                         // re-evaluates the reset buttons from both flags.
                         objSvItems.GetItemCurrentBoolValue("&&private_Fdt&&Locked", ref blnFdtLocked);
                         if (this.InvokeRequired)
                             this.BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
                         else
                             UpdateGuiForUserLevel();
                         break;

                     // Shows or hides the batching group according to the device software version
                     // item.
                     case "DEVICE_SW_VERSION":
                         if (this.InvokeRequired)
                             this.BeginInvoke(new MethodInvoker(ExecuteDeviceVersionBusinessRule));
                         else
                             ExecuteDeviceVersionBusinessRule();
                        break;

                    case "TOTALIZER_PULSE_UNIT":
                        // The pulse unit is read on the notifying thread and captured by the
                        // delegate, so UpdateTotalizerPulseUnit gets the value as of this
                        // notification.
                        int intTotPulseUnit = 0;
                        objSvItems.GetItemCurrentUIntValue("TOTALIZER_PULSE_UNIT", ref intTotPulseUnit);
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)delegate () {
                                UpdateTotalizerPulseUnit(intTotPulseUnit);
                            });
                        }
                        else
                        {
                            UpdateTotalizerPulseUnit(intTotPulseUnit);
                        }
                        break;

                    // A change to the custom unit text alone only refreshes captions;
                    // UpdateCustomTotUnit ignores it unless the current pulse unit is 0x5F8.
                    case "TOTALIZER_PULSE_CUSTOM_UNIT_STRING":
                        string strCustomTotUnit = "";
                        objSvItems.GetItemCurrentStringValue("TOTALIZER_PULSE_CUSTOM_UNIT_STRING", ref strCustomTotUnit);
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)delegate () {
                                UpdateCustomTotUnit(strCustomTotUnit);
                            });
                        }
                        else
                        {
                            UpdateCustomTotUnit(strCustomTotUnit);
                        }
                        break;
                }
                // Items not named in the switch also reach this line and return Success.
                enmRetValue = ViewResult.Success;
            }
            catch (Exception e)
            {
                // Any exception in either pass is traced and the call still reports Success.
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Info, e.Message + e.StackTrace);
                enmRetValue = ViewResult.Success;
            }
            return enmRetValue;
        }

        /// <summary>
        /// Stores the view handle and item manager, creates objSvItems and registers the five items
        /// that NotifyChanged dispatches on. NotifyChanged and both Register helpers use objSvItems
        /// or objAppManager, so this must run before them.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                //Initialise 
                intViewHandle = lViewHandle;
                // objSvItems is built from the same manager and view handle that are stored in the
                // fields.
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objAppManager = clsAppletItemManager;

                // Every registration is attempted even after one fails. Any single failure makes
                // the whole call return Failure.
                bool blnRetVal = true; 
               
                string strItemName = "&&private_Fdt&&Locked";
                // A null result from Register counts as the failure of that item.
                if (objSvItems.Register(DataTypeId.Boolean, strItemName) == null)
                {
                    objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Info, "Failed to register the private Applet Item " + strItemName);
                    blnRetVal = false;
                }

                strItemName = "&&private&&UserLevel";
                if (objSvItems.Register(DataTypeId.Enumerated, strItemName) == null)
                {
                    objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Info, "Failed to register the private Applet Item " + strItemName);
                    blnRetVal = false;
                }

                strItemName = "DEVICE_SW_VERSION";
                if (objSvItems.Register(DataTypeId.Enumerated, strItemName, true) == null)
                {
                    objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Info, "Failed to register " + strItemName);
                    blnRetVal = false;
                }

                strItemName = "TOTALIZER_PULSE_UNIT";
                if (objSvItems.Register(DataTypeId.Enumerated, strItemName) == null)
                {
                    objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Info, "Failed to register " + strItemName);
                    blnRetVal = false;
                }

                strItemName = "TOTALIZER_PULSE_CUSTOM_UNIT_STRING";
                if (objSvItems.Register(DataTypeId.StringUTF8, strItemName) == null)
                {
                    objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Info, "Failed to register " + strItemName);
                    blnRetVal = false;
                }

                if (blnRetVal)
                {
                    return ViewResult.Success;
                }
                else
                {
                    return ViewResult.Failure;
                }
            }
            catch (NullReferenceException exp)
            {
                // Only a NullReferenceException is caught here; any other exception leaves the
                // method.
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Info, exp.Message + exp.StackTrace);
                return ViewResult.Failure;
            }

        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #endregion

        #region "Totalizer Methods"

        /// <summary>
        /// Supplies the IResource passed to every Register call on the value controls; it has to be
        /// set before a pulse unit notification or a start/stop click rebinds them.
        /// </summary>
        internal void SetParent(IResource parent)
        {
            objResource = parent;
        }

        internal void SetAlwaysViewObject(IAlwaysView objAlwaysView1 = null)
        {
            objAlwaysView = objAlwaysView1;
        }

        /// <summary>
        /// Loads the localized captions and fixes all six value text widths to 80, replacing the
        /// designer widths. It also captures the Start and Stop captions that
        /// btnStartStopBatching_Click compares against, so it must run before that button is used.
        /// </summary>
        internal void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpTotalizer.Text = objAlwaysView.LoadResString("PARAM_TOTALIZER");
                lblTotFwd.Text = this.objAlwaysView.LoadResString("FEX_TotalizerFwd");
                lblTotRev.Text = this.objAlwaysView.LoadResString("FEX_TotalizerRev");
                lblTotNet.Text = this.objAlwaysView.LoadResString("FEX_TotalizerNet");
                lblTotAll.Text = this.objAlwaysView.LoadResString("FEX_TotalizerAll");
                btnAllTotalizerReset.Text = objAlwaysView.LoadResString("FEX_Reset");
                btnTotalizerFReset.Text = objAlwaysView.LoadResString("FEX_Reset");
                btnTotalizerNReset.Text = objAlwaysView.LoadResString("FEX_Reset");
                btnTotalizerRReset.Text = objAlwaysView.LoadResString("FEX_Reset");

                btn1Set.Text = objAlwaysView.LoadResString("FEX_Set");
                btn2Set.Text = objAlwaysView.LoadResString("FEX_Set");
                btn3Set.Text = objAlwaysView.LoadResString("FEX_Set");

                grpBatching.Text = objAlwaysView.LoadResString("FEX_Batching");
                lblBatchTotalizer.Text = objAlwaysView.LoadResString("FEX_BatchTotalizer");
                lblPresetBatchTotalizer.Text = objAlwaysView.LoadResString("FEX_PresetBatchTotalizer");
                lblTotalBatchCounter.Text = objAlwaysView.LoadResString("FEX_TotalBatchCounter");
                btn1Preset.Text = objAlwaysView.LoadResString("FEX_Preset");
                btn2Reset.Text = objAlwaysView.LoadResString("FEX_Reset");

                dtgTxtSet1.TextWidth = 80;
                dtgTxtSet2.TextWidth = 80;
                dtgTxtSet3.TextWidth = 80;
                dtgTxtPreSet1.TextWidth = 80;
                dtgTxtPreSet2.TextWidth = 80;
                dtgTxtPreSet3.TextWidth = 80;
                btnStartStopBatching.Text = objAlwaysView.LoadResString("FEX_StartBatching");
                strStart = btnStartStopBatching.Text;
                strStop = objAlwaysView.LoadResString("FEX_StopBatching");
            }
        }
        /// <summary>
        /// Only version 4 shows the batching group and its controls and grows grpTotalizer to hold
        /// them; any other value hides them and shrinks grpTotalizer to end 12 pixels below the
        /// all-reset button.
        /// </summary>
        private void ExecuteDeviceVersionBusinessRule()
        {
            int intValue = 1; // To keep backward compatibility, initialize with version 1
            objSvItems.GetItemCurrentUIntValue("DEVICE_SW_VERSION", ref intValue);

            if (intValue == 4)
            {
                grpBatching.Visible = true;
                dtgTxtPreSet1.Visible = true;
                dtgTxtPreSet2.Visible = true;
                dtgTxtPreSet3.Visible = true;
                btn1Preset.Visible = true;
                btn2Reset.Visible = true;
                btnStartStopBatching.Visible = true;
                // With the designer layout this is 143 + 127 + 12, a height of 282.
                grpTotalizer.Height = grpBatching.Location.Y + grpBatching.Height + 12;
            }
            else
            {
                grpBatching.Visible = false;
                dtgTxtPreSet1.Visible = false;
                dtgTxtPreSet2.Visible = false;
                dtgTxtPreSet3.Visible = false;
                btn1Preset.Visible = false;
                btn2Reset.Visible = false;
                btnStartStopBatching.Visible = false;
                // With the designer layout this is 110 + 23 + 12, a height of 145, which leaves
                // the hidden batching area outside the group.
                grpTotalizer.Height = btnAllTotalizerReset.Location.Y + btnAllTotalizerReset.Height + 12;
            }
        }
        /// <summary>
        /// Applies a new custom unit text only while the pulse unit item currently holds 0x5F8;
        /// otherwise the captions stay as they are. dtgTxtPreSet3 gets no caption, since it is
        /// bound to the batch counter with no unit item in either registration.
        /// </summary>
        private void UpdateCustomTotUnit(string strValue)
        {
            int intValue = 0;
            objSvItems.GetItemCurrentUIntValue("TOTALIZER_PULSE_UNIT", ref intValue);
            if (intValue == 0x5f8)
            {
                if (!string.IsNullOrEmpty(strValue))
                {
                    // The result of StripASCIIZeros becomes the caption; null or empty input gives
                    // an empty caption.
                    strTotUnit = FEXHelper.StripASCIIZeros(strValue);
                    strTotUnit.Remove(0, strTotUnit.Length);
                }
                else
                {
                    strTotUnit = string.Empty;
                }
                dtgTxtPreSet1.CaptionUnit = strTotUnit;
                dtgTxtPreSet2.CaptionUnit = strTotUnit;
                dtgTxtSet1.CaptionUnit = strTotUnit;
                dtgTxtSet2.CaptionUnit = strTotUnit;
                dtgTxtSet3.CaptionUnit = strTotUnit;
            }
        }
      
        /// <summary>
        /// For 0x5F8 the controls are rebound without a unit item and take the custom string as
        /// caption; for any other value they are rebound with TOTALIZER_PULSE_UNIT as their unit
        /// item.
        /// </summary>
        private void UpdateTotalizerPulseUnit(int intValue)
        {
            if (intValue == 0x5F8)
            {
                // Custom String
                string strValue = "";
                objSvItems.GetItemCurrentStringValue("TOTALIZER_PULSE_CUSTOM_UNIT_STRING", ref strValue);
                if (!string.IsNullOrEmpty(strValue))
                {
                    strTotUnit = FEXHelper.StripASCIIZeros(strValue);
                    strTotUnit.Remove(0, strTotUnit.Length);
                }
                else
                {
                    strTotUnit = string.Empty;
                }
                //Register the controls without Unit item
                RegisterTotWithNoUnit();
                // Captions are written after RegisterTotWithNoUnit has cleared the unit item names
                // on the controls.
                dtgTxtPreSet1.CaptionUnit = strTotUnit;
                dtgTxtPreSet2.CaptionUnit = strTotUnit;
                dtgTxtSet1.CaptionUnit = strTotUnit;
                dtgTxtSet2.CaptionUnit = strTotUnit;
                dtgTxtSet3.CaptionUnit = strTotUnit;
            }
            else
            {
                //Register the controls with Unit item
                RegisterTotWithUnit();          
            }
        }

        /// <summary>
        /// Rebinds all six value controls: each is unregistered, given its item names, and
        /// registered again with objAppManager and objResource, so SetAppletItemManagRef and
        /// SetParent must have run first.
        /// </summary>
        private void RegisterTotWithUnit()
        {
            objRegUnReg = dtgTxtPreSet1;
            GeneralCodes enmRetCode = objRegUnReg.UnRegister();
            dtgTxtPreSet1.ObjectNameText = "TOTALIZER_BATCH_ACTUAL";
            dtgTxtPreSet1.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            enmRetCode = objRegUnReg.Register(objAppManager, objResource);

            objRegUnReg = dtgTxtPreSet2;
            enmRetCode = objRegUnReg.UnRegister();
            dtgTxtPreSet2.ObjectNameText = "TOTALIZER_BATCH_PRESET";
            dtgTxtPreSet2.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            enmRetCode = objRegUnReg.Register(objAppManager, objResource);

            objRegUnReg = dtgTxtPreSet3;
            enmRetCode = objRegUnReg.UnRegister();
            // Here the counter control is bound to TOTALIZER_BATCH_COUNTER, replacing the name
            // given in the designer, and it never gets a unit item.
            dtgTxtPreSet3.ObjectNameText = "TOTALIZER_BATCH_COUNTER";
            dtgTxtPreSet3.ObjectNameUnit = "";
            enmRetCode = objRegUnReg.Register(objAppManager, objResource);

            objRegUnReg = dtgTxtSet1;
            enmRetCode = objRegUnReg.UnRegister();
            dtgTxtSet1.ObjectNameText = "FWD_TOTALIZER";
            dtgTxtSet1.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            enmRetCode = objRegUnReg.Register(objAppManager, objResource);

            objRegUnReg = dtgTxtSet2; 
            enmRetCode = objRegUnReg.UnRegister();
            dtgTxtSet2.ObjectNameText = "REV_TOTALIZER";
            dtgTxtSet2.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            enmRetCode = objRegUnReg.Register(objAppManager, objResource);

            objRegUnReg = dtgTxtSet3;
            enmRetCode = objRegUnReg.UnRegister();
            dtgTxtSet3.ObjectNameText = "NET_TOTALIZER";
            dtgTxtSet3.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            enmRetCode = objRegUnReg.Register(objAppManager, objResource);

        }

        /// <summary>
        /// Same unregister, rename and register sequence as RegisterTotWithUnit, but every
        /// ObjectNameUnit is cleared so the unit caption comes from strTotUnit instead of an item.
        /// </summary>
        private void RegisterTotWithNoUnit()
        {

            objRegUnReg = dtgTxtPreSet1;
            GeneralCodes enmRetCode = objRegUnReg.UnRegister();
            dtgTxtPreSet1.ObjectNameText = "TOTALIZER_BATCH_ACTUAL";
            dtgTxtPreSet1.ObjectNameUnit = "";
            enmRetCode = objRegUnReg.Register(objAppManager, objResource);

            objRegUnReg = dtgTxtPreSet2;
            enmRetCode = objRegUnReg.UnRegister();
            dtgTxtPreSet2.ObjectNameText = "TOTALIZER_BATCH_PRESET";
            dtgTxtPreSet2.ObjectNameUnit = "";
            enmRetCode = objRegUnReg.Register(objAppManager, objResource);

            objRegUnReg = dtgTxtPreSet3;
            enmRetCode = objRegUnReg.UnRegister();
            dtgTxtPreSet3.ObjectNameText = "TOTALIZER_BATCH_COUNTER";
            dtgTxtPreSet3.ObjectNameUnit = "";
            enmRetCode = objRegUnReg.Register(objAppManager, objResource);

            objRegUnReg = dtgTxtSet1;
            enmRetCode = objRegUnReg.UnRegister();
            dtgTxtSet1.ObjectNameText = "FWD_TOTALIZER";
            dtgTxtSet1.ObjectNameUnit = "";
            enmRetCode = objRegUnReg.Register(objAppManager, objResource);

            objRegUnReg = dtgTxtSet2; 
            enmRetCode = objRegUnReg.UnRegister();
            dtgTxtSet2.ObjectNameText = "REV_TOTALIZER";
            dtgTxtSet2.ObjectNameUnit = "";
            enmRetCode = objRegUnReg.Register(objAppManager, objResource);

            objRegUnReg = dtgTxtSet3;
            enmRetCode = objRegUnReg.UnRegister();
            dtgTxtSet3.ObjectNameText = "NET_TOTALIZER";
            dtgTxtSet3.ObjectNameUnit = "";
            enmRetCode = objRegUnReg.Register(objAppManager, objResource);
        }
        
        /// <summary>
        /// Only the four reset buttons depend on user level and lock state; the Set, Preset and
        /// batching buttons are left untouched here.
        /// </summary>
        private void UpdateGuiForUserLevel()
        {
            if (blnUserlevel && !blnFdtLocked)
            {
                btnTotalizerFReset.Enabled = true;
                btnTotalizerNReset.Enabled = true;
                btnTotalizerRReset.Enabled = true;
                btnAllTotalizerReset.Enabled = true;
            }
            else
            {
                btnTotalizerFReset.Enabled = false;
                btnTotalizerNReset.Enabled = false;
                btnTotalizerRReset.Enabled = false;
                btnAllTotalizerReset.Enabled = false;
            }
        }
        /// <summary>
        /// Each click handler queues one named sequence through objAlwaysView and ignores the
        /// result; the sequence name is the only link between the button and the device action.
        /// </summary>
        void btnTotalizerFReset_Click(System.Object sender, System.EventArgs e)
        {
            objAlwaysView.StartSequenceInQueue("TOT_FWD_RESET");
        }

        void btnTotalizerRReset_Click(System.Object sender, System.EventArgs e)
        {
            objAlwaysView.StartSequenceInQueue("TOT_REV_RESET");
        }

        void btnTotalizerNReset_Click(System.Object sender, System.EventArgs e)
        {
            objAlwaysView.StartSequenceInQueue("TOT_NET_RESET");
        }

        void btnAllTotalizerReset_Click(System.Object sender, System.EventArgs e)
        {
            objAlwaysView.StartSequenceInQueue("TOT_ALL_RESET");
        }

        void btn1Set_Click(System.Object sender, System.EventArgs e)
        {
            objAlwaysView.StartSequenceInQueue("TOT_FWD_SET");
        }

        void btn2Set_Click(System.Object sender, System.EventArgs e)
        {
            objAlwaysView.StartSequenceInQueue("TOT_REV_SET");
        }

        void btn3Set_Click(System.Object sender, System.EventArgs e)
        {
            objAlwaysView.StartSequenceInQueue("TOT_NET_SET");
        }

        /// <summary>
        /// This button and the counter reset below are disabled while batching runs, see
        /// btnStartStopBatching_Click.
        /// </summary>
        void btn1Preset_Click(System.Object sender, System.EventArgs e)
        {
            objAlwaysView.StartSequenceInQueue("PRESET_BATCH_TOT");
        }

        void btn2Reset_Click(System.Object sender, System.EventArgs e)
        {
            objAlwaysView.StartSequenceInQueue("PRESET_TOT_BATCH_COUNTER");
        }
        
        /// <summary>
        /// Toggles batching by the current button text. Start rebinds dtgTxtPreSet1 with a cycle
        /// time of 10, registers the view for TOTALIZER_BATCH_COUNTER, locks the preset controls
        /// and queues SIMPLESTARTTOTAL; Stop rebinds it with cycle time 0, unlocks the controls and
        /// queues SIMPLESTOPTOTAL.
        /// </summary>
        void btnStartStopBatching_Click(System.Object sender, System.EventArgs e)
        {
            int value = -1; 
            string strSeq = "";
            //Start Batching
            if(btnStartStopBatching.Text.Equals(strStart))
            {
                ((IRegUnregister)dtgTxtPreSet1).UnRegister();
                // The cycle time is changed between UnRegister and Register, the same order
                // RegisterTotWithUnit uses for item names.
                dtgTxtPreSet1.CycleTimeText = 10;
                ((IRegUnregister)dtgTxtPreSet1).Register(objAppManager, objResource);                
                // After this registration NotifyChanged receives TOTALIZER_BATCH_COUNTER changes
                // and writes them into dtgTxtPreSet3.
                enmRetCode = objAppManager.fncRegisterViewAtAppletItem("TOTALIZER_BATCH_COUNTER", true, intViewHandle, ref value, 0, 10);
                if (enmRetCode != GeneralCodes.OK)
                    objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Info, "Failed to register TOTALIZER_BATCH_COUNTER");
                btn1Preset.Enabled = false;
                btn2Reset.Enabled = false;
                dtgTxtPreSet2.Enabled = false;   
                btnStartStopBatching.Text = strStop;  
                // The counter shows a Pending icon until Stop sets it back to Ok.
                dtgTxtPreSet3.SetIcon = ParameterIcon.Pending; 
                strSeq = "SIMPLESTARTTOTAL";               
            }
            else if(btnStartStopBatching.Text.Equals(strStop))
            {
                // Both texts are read before dtgTxtPreSet1 is rebound and written back afterwards,
                // so the fields keep the last values shown before stopping.
                strTotalCounter = dtgTxtPreSet1.Text;
                strBatchCounter = dtgTxtPreSet3.Text;
                ((IRegUnregister)dtgTxtPreSet1).UnRegister();
                dtgTxtPreSet1.CycleTimeText = 0;
                ((IRegUnregister)dtgTxtPreSet1).Register(objAppManager, objResource);
                btn1Preset.Enabled = true;
                btn2Reset.Enabled = true;
                dtgTxtPreSet2.Enabled = true;        
                btnStartStopBatching.Text = strStart;      
                strSeq = "SIMPLESTOPTOTAL";
                dtgTxtPreSet1.Text = strTotalCounter;
                dtgTxtPreSet3.SetIcon = ParameterIcon.Ok;
                dtgTxtPreSet3.Text = strBatchCounter;
            }                        

            // strSeq stays empty when the button text matched neither caption, and then nothing is
            // queued.
            if( strSeq.Length > 0)
            {
                if (!objAlwaysView.StartSequenceInQueue(strSeq))
                    return;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Forwards to the always-view object cast to IResource; returns null while no always-view
        /// object is set.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// The setter discards its value; the other empty IResource members below also do nothing.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(String ObjectName,DataState ParameterState)
        {
        }

        /// <summary>
        /// Icon and image lookups go through LoadResIcon and LoadResImage on the always-view object
        /// and are cast to the requested type.
        /// </summary>
        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;

            return (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            
            return (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        #region IResource Members


        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        #endregion
    }
}
