/*
 * Drives a Windows Forms page for digital output, pulse and alarm settings, keeping each control's
 * enabled state and unit caption in step with device item values. The host first calls
 * SetAppletItemManagRef, which wraps the item manager in a DTGSVItems set and registers every item
 * the page listens to. NotifyChanged then receives change events by handle, maps each handle to an
 * item name and runs the matching rule method on the UI thread. Each rule method reads current
 * values back from that shared item set and enables or disables group boxes and fields. The
 * totalizer unit handlers also re-register the pulse-per-unit fields against objParent and load
 * text through objAlwaysView, so SetParent and SetAlwaysViewObject supply state those paths use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    public sealed partial class Parameterize_InputOutput : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        /// <summary>
        /// Item set created in SetAppletItemManagRef and null until then; NotifyChanged answers
        /// with a general error while it is null, and the rule methods read through it without
        /// checking, so they rely on that setup having run.
        /// </summary>
        DRAVEVIO.DTM500.Library.DTGSVItems objSvItems = null;
        /// <summary>
        /// Kept from SetAppletItemManagRef for two later uses: re-registering the pulse-per-unit
        /// fields and looking up the totalizer unit enumeration through DDManagInst.
        /// </summary>
        DRAVEVIO.DTM500.Library.IAppletItemManager objAppManager;
        /// <summary>
        /// Error dialog instance, fetched lazily in the SetAppletItemManagRef catch block the first
        /// time it is needed.
        /// </summary>
        DRAVEVIO.DTM500.Library.IDlg objDlg = null;
        /// <summary>
        /// Scratch reference reused by RegisterTotWithUnit and RegisterTotWithNoUnit; after either
        /// runs it points at whichever of the three pulse fields was handled last.
        /// </summary>
        DRAVEVIO.DTM500.Library.IRegUnregister objRegUnReg = null;
        /// <summary>
        /// Parent resource set through SetParent and passed to every field Register call in the
        /// re-registration helpers.
        /// </summary>
        DRAVEVIO.DTM500.Library.IResource objParent = null;
        /// <summary>
        /// View object set only through SetAlwaysViewObject; ApplyResources takes a parameter of
        /// the same name that hides this field, so calling ApplyResources does not fill it.
        /// </summary>
        IAlwaysView objAlwaysView;

        /// <summary>
        /// Holds the return code of the last PutItemValue made by the Do2 signal limit methods; the
        /// re-registration helpers declare their own local rc that hides this field.
        /// </summary>
        DRAVEVIO.DTM500.Library.GeneralCodes rc;
        /// <summary>
        /// Tag passed to the trace log and error dialog so messages from this page can be told
        /// apart.
        /// </summary>
        string strComponentName = "Parameterize_InputOutput";

        System.Text.StringBuilder sbTotUnit = new System.Text.StringBuilder();
        /// <summary>
        /// Custom totalizer unit text shared by UpdateCustomTotUnit and UpdateTotalizerPulseUnit;
        /// both overwrite it before building the "/unit" captions, and it becomes empty when the
        /// device string is null or empty.
        /// </summary>
        string strTotUnit = string.Empty;

        # region "Constructor "

        public Parameterize_InputOutput()
        {
            // Creates the designer controls (group boxes and dtg fields) that every other method
            // in this class reads or changes.
            InitializeComponent();
        }

        #endregion "Constructor "

        # region "Interface Members - Views"
        /// <summary>
        /// Nothing is released here; the host always gets OK.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            return (DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.OK;
        }

        /// <summary>
        /// No work on hide; always reports OK.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.OK);
        }

        /// <summary>
        /// Called by the host when a registered item changes. It resolves the handle to an item,
        /// switches on the item name and runs the matching rule method, marshaling to the UI thread
        /// when needed. Return values: OK when the bit-16 flag is set, when the item is handled,
        /// when the name has no case, or when an exception is caught; a general error only when the
        /// item set is missing or the handle is unknown.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem oNotifyItem;
            try
            {
                // When bit 16 of lStateInfo is set, the notification is acknowledged with OK
                // without any item lookup or control update.
                if ((lStateInfo & 16) > 0)
                {
                    return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.OK);
                }
                if (objSvItems == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL);
                }
                else
                {
                    // The handle is one that the item set issued during registration; an unknown
                    // handle yields null and a general error below.
                    oNotifyItem = objSvItems.GetItemByHandle(lAppletItemHandle);

                    if (oNotifyItem == null)
                    {
                        return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL);
                    }
                    else
                    {
                        // Names with no case here fall through and still return OK, for example
                        // the object-limit item registered in SetAppletItemManagRef.
                        switch (oNotifyItem.ItemName)
                        {
                            case "DIGITAL_OUTPUT_FUNCTION":
                                // Notifications may arrive on a thread other than the control's;
                                // BeginInvoke queues the rule on the UI thread and returns at
                                // once, so OK is returned before the controls actually change.
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker oEnableDisablePulseSetup = new MethodInvoker(delegate()
                                    {
                                        EnableDisablePulseSetup();
                                    });
                                    this.BeginInvoke(oEnableDisablePulseSetup);
                                }
                                else
                                {
                                    EnableDisablePulseSetup();
                                }
                                break;
                            case "PULSE_MODE":
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker oEnableDisablePulsePerUnit = new MethodInvoker(delegate()
                                    {
                                        EnableDisablePulsePerUnit();
                                    });
                                    this.BeginInvoke(oEnableDisablePulsePerUnit);
                                }
                                else
                                {
                                    EnableDisablePulsePerUnit();
                                }
                                break;
                            case "SIMULATION_MODE":
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker oEnableDisableDo2Action = new MethodInvoker(delegate()
                                    {
                                        EnableDisableDo2Action();
                                    });
                                    this.BeginInvoke(oEnableDisableDo2Action);
                                }
                                else
                                {
                                    EnableDisableDo2Action();
                                }
                                break;

                            // Uses the same rule as SIMULATION_MODE because EnableDisableDo2Action
                            // reads both LOGIC_SIGNAL_SOURCE and SIMULATION_MODE, so a change to
                            // either must re-evaluate the Do2 action combo and alarm group.
                            case "LOGIC_SIGNAL_SOURCE":
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker oEnableDisableAlarmConfiguration = new MethodInvoker(delegate()
                                    {
                                        EnableDisableDo2Action();

                                    });
                                    this.BeginInvoke(oEnableDisableAlarmConfiguration);
                                }
                                else
                                {
                                    EnableDisableDo2Action();
                                }
                                break;
                            // Lock state changes enable or disable the whole digital output group
                            // through ExecuteLockBusinessRule.
                            case "&&private_Fdt&&Locked":
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke(new MethodInvoker(ExecuteLockBusinessRule));
                                }
                                else
                                {
                                    ExecuteLockBusinessRule();
                                }
                                break;
                            case "GAS_BUBBLE_ON_OFF":
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke(new MethodInvoker(ExecuteGasBubbleBusinessRule));
                                }
                                else
                                {
                                    ExecuteGasBubbleBusinessRule();
                                }
                                break;
                            case "COATING_ON_OFF":
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke(new MethodInvoker(ExecuteCoatingBusinessRule));
                                }
                                else
                                {
                                    ExecuteCoatingBusinessRule();
                                }
                                break;
                            case "CONDUCTIVITY_ON_OFF":
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke(new MethodInvoker(ExecuteConductivityBusinessRule));
                                }
                                else
                                {
                                    ExecuteConductivityBusinessRule();
                                }
                                break;
                            // Both TFE items share one rule because ExecuteSensorTFEBusinessRule
                            // needs both values to be 1 before enabling the TFE field.
                            case "TFE_ELECTRODE_AVAILABLE":
                            case "TFE_DETECTION_ON_OFF":
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke(new MethodInvoker(ExecuteSensorTFEBusinessRule));
                                }
                                else
                                {
                                    ExecuteSensorTFEBusinessRule();
                                }
                                break;
                            case "SENSOR_MEASURE_ON_OFF":
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke(new MethodInvoker(ExecuteSensorTempBusinessRule));
                                }
                                else
                                {
                                    ExecuteSensorTempBusinessRule();
                                }
                                break;
                            case "TOTALIZER_PULSE_UNIT":
                                // The unit is read here on the notifying thread and captured by
                                // the delegate, so the UI-thread call receives the value as it
                                // stood when the notification arrived.
                                int intTotPulseUnit = 0;
                                objSvItems.GetItemCurrentUIntValue("TOTALIZER_PULSE_UNIT", ref intTotPulseUnit);
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker oUpdateTotalizerPulseUnit = new MethodInvoker(delegate()
                                    {
                                        UpdateTotalizerPulseUnit(intTotPulseUnit);
                                    });
                                    this.BeginInvoke(oUpdateTotalizerPulseUnit);
                                }
                                else
                                {
                                    UpdateTotalizerPulseUnit(intTotPulseUnit);
                                }
                                break;
                            case "TOTALIZER_PULSE_CUSTOM_UNIT_STRING":
                                // As with the pulse unit, the string is read before marshaling and
                                // passed by value into the delegate.
                                string strCustomTotUnit = "";
                                objSvItems.GetItemCurrentStringValue("TOTALIZER_PULSE_CUSTOM_UNIT_STRING", ref strCustomTotUnit);
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker oUpdateCustomTotUnit = new MethodInvoker(delegate()
                                    {
                                        UpdateCustomTotUnit(strCustomTotUnit);
                                    });
                                    this.BeginInvoke(oUpdateCustomTotUnit);
                                }
                                else
                                {
                                    UpdateCustomTotUnit(strCustomTotUnit);
                                }
                                break;
                            case "DEVICE_SW_VERSION":
                                 // The version value read here decides in UpdateforFEX500 which
                                 // alarm fields are enabled and which limit array is written.
                                 int intDeviceSWVersion = 0;
                                 objSvItems.GetItemCurrentUIntValue("DEVICE_SW_VERSION", ref intDeviceSWVersion);
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker oUpdateForFEX500 = new MethodInvoker(delegate()
                                    {
                                        UpdateforFEX500(intDeviceSWVersion);
                                    });
                                    this.BeginInvoke(oUpdateForFEX500);
                                }
                                else
                                {
                                    UpdateforFEX500(intDeviceSWVersion);
                                }
                                break;
                        }
                        return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.OK);
                    }
                }

            }
            catch (Exception exp)
            {
                // Any exception is logged with its stack trace and swallowed; the host still
                // receives OK.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Exception:" + exp.Message + exp.StackTrace);
                return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.OK);
            }
        }

        /// <summary>
        /// Stores the item manager, builds the item set for this view handle and registers the
        /// fifteen items below, each as a plain item, not as a shadow value. The first Register
        /// that returns null stops the sequence with a general error; objSvItems is already
        /// assigned at that point, and items after the failed one stay unregistered.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objAppManager = clsAppletItemManager;
                objSvItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);

                // Private lock flag, read as a Boolean by ExecuteLockBusinessRule.
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, "DIGITAL_OUTPUT_FUNCTION", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                // Object-limit item for the signal source; UpdateDo2Signal_FEX300 and
                // UpdateDo2Signal_FEX500 write their five-entry limit arrays to it through this
                // item set.
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DT_BYTE, "&&ObjectLimit&&LOGIC_SIGNAL_SOURCE", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, "SIMULATION_MODE", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, "PULSE_MODE", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, "LOGIC_SIGNAL_SOURCE", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, "TFE_ELECTRODE_AVAILABLE", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, "TFE_DETECTION_ON_OFF", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                // Read both in NotifyChanged and in the unit caption helpers, which compare it
                // against the custom value 1528.
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, "TOTALIZER_PULSE_UNIT", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                // Registered as a visible string; its text becomes the caption unit when the
                // totalizer unit is custom.
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DT_VISIBLE_STRING, "TOTALIZER_PULSE_CUSTOM_UNIT_STRING", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                // Read with GetItemCurrentUIntValue in NotifyChanged and passed to
                // UpdateforFEX500.
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, "DEVICE_SW_VERSION", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, "GAS_BUBBLE_ON_OFF", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, "COATING_ON_OFF", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, "CONDUCTIVITY_ON_OFF", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, "SENSOR_MEASURE_ON_OFF", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Item) == null) { return ((DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL); }

                // All fifteen registrations succeeded.
                return (DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.OK;
            }
            catch (NullReferenceException message)
            {
                // Only NullReferenceException is caught here; other exception types propagate to
                // the host.
                if (objDlg == null)
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, message.Message + message.StackTrace);
                return (DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.EV_ERR_GENERAL;
            }
        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            return (DRAVEVIO.DTM500.Library.ViewResult)ApplicationVDI.EV_RESULT.OK;
        }
        #endregion "Interface Members - Views"

        #region Public Functions

        /// <summary>
        /// Stores the parent resource that the re-registration helpers later pass to each field's
        /// Register.
        /// </summary>
        internal void SetParent(DRAVEVIO.DTM500.Library.IResource parent)
        {
            objParent = parent;
        }

        /// <summary>
        /// Loads localized captions from the given view object, then sets fixed widths for combos,
        /// text boxes and drop-downs. If the argument is null, nothing changes, widths included.
        /// The parameter hides the objAlwaysView field, which stays unchanged here.
        /// </summary>
        internal void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // Group box titles come from resource keys; the rule methods enable and disable
                // these same groups.
                grpDigitalOutput.Text = objAlwaysView.LoadResString("PARAM_DIGITAL_OUTPUT");
                grpDigitalOutMode.Text = objAlwaysView.LoadResString("PARAM_DIGITAL_OUT_MODE");
                grpDigPulseSetup.Text = objAlwaysView.LoadResString("PARAM_PULSE_SETUP");
                grpLogicCh1Set.Text = objAlwaysView.LoadResString("PARAM_LOGIC_CHANNEL_SETUP");
                grpAlarmConfig.Text = objAlwaysView.LoadResString("PARAM_ALARM_CONFIG");


                // The Min and Max fields of both pulse ranges share the "FEX_Min" and "FEX_Max"
                // keys, so they show the same text.
                dtgCboDo1Function.CaptionLabel = objAlwaysView.LoadResString("FEX_Do2Function");
                dtgCboPulseMode.CaptionLabel = objAlwaysView.LoadResString("FEX_PulseMode");
                dtgLTUPulsePerUnit.CaptionLabel = objAlwaysView.LoadResString("FEX_PulsePUnit");
                dtgLTUPulsePerUnitMin.CaptionLabel = objAlwaysView.LoadResString("FEX_Min");
                dtgLTUPulsePerUnitMax.CaptionLabel = objAlwaysView.LoadResString("FEX_Max");
                dtgLTUFullScaleFreq.CaptionLabel = objAlwaysView.LoadResString("FEX_FullscaleFrequency");
                dtgLTUPulseWidth.CaptionLabel = objAlwaysView.LoadResString("FEX_PulseWidth");
                dtgLTUPulseWidthMin.CaptionLabel = objAlwaysView.LoadResString("FEX_Min");
                dtgLTUPulseWidthMax.CaptionLabel = objAlwaysView.LoadResString("FEX_Max");
                dtgLTULimitFreq.CaptionLabel = objAlwaysView.LoadResString("FEX_LimitFrequency");
                dtgCboDo1Signal.CaptionLabel = objAlwaysView.LoadResString("FEX_DO2Signal");
                dtgCboDo1Action.CaptionLabel = objAlwaysView.LoadResString("FEX_DO2Action");

                dtgLTUGeneral.CaptionLabel = objAlwaysView.LoadResString("FEX_General");
                dtgLTUMaxFlowRate.CaptionLabel = objAlwaysView.LoadResString("FEX_MaxFlowRate");
                dtgLTUMinFlowRate.CaptionLabel = objAlwaysView.LoadResString("FEX_MinFlowRate");
                dtgLTUEmptyPipe.CaptionLabel = objAlwaysView.LoadResString("FEX_EmptyPipe");
                dtgLTUTFE.CaptionLabel = objAlwaysView.LoadResString("FEX_TFE");
                dtgLTUCoating.CaptionLabel = objAlwaysView.LoadResString("FEX_Coating");
                dtgLTUGasBubble.CaptionLabel = objAlwaysView.LoadResString("FEX_GasBubble");
                dtgLTUSensorTemp.CaptionLabel = objAlwaysView.LoadResString("FEX_SensorTemp");
                dtgLTUConductivity.CaptionLabel = objAlwaysView.LoadResString("FEX_Conductivity");

                // Combo widths in pixels; all the combo-style fields use 90.
                dtgCboDo1Function.ComboWidth = 90;
                dtgCboPulseMode.ComboWidth = 90;
                dtgCboDo1Signal.ComboWidth = 90;
                dtgCboDo1Action.ComboWidth = 90;

                dtgLTUGeneral.ComboWidth = 90;
                dtgLTUMaxFlowRate.ComboWidth = 90;
                dtgLTUMinFlowRate.ComboWidth = 90;
                dtgLTUEmptyPipe.ComboWidth = 90;
                dtgLTUTFE.ComboWidth = 90;
                dtgLTUCoating.ComboWidth = 90;
                dtgLTUGasBubble.ComboWidth = 90;
                dtgLTUSensorTemp.ComboWidth = 90;
                dtgLTUConductivity.ComboWidth = 90;

                // Text widths for the numeric pulse and frequency fields.
                dtgLTUPulsePerUnit.TextWidth = 80;
                dtgLTUPulsePerUnitMin.TextWidth = 80;
                dtgLTUPulsePerUnitMax.TextWidth = 80;
                dtgLTUFullScaleFreq.TextWidth = 80;
                dtgLTUPulseWidth.TextWidth = 80;
                dtgLTUPulseWidthMin.TextWidth = 80;
                dtgLTUPulseWidthMax.TextWidth = 80;
                dtgLTULimitFreq.TextWidth = 80;

                // Only these two of the four digital output combos get an explicit drop-down
                // width; the alarm fields all get 90.
                dtgCboDo1Function.DropDownWidth = 90;
                dtgCboDo1Action.DropDownWidth = 90;

                dtgLTUGeneral.DropDownWidth = 90;
                dtgLTUMaxFlowRate.DropDownWidth = 90;
                dtgLTUMinFlowRate.DropDownWidth = 90;
                dtgLTUEmptyPipe.DropDownWidth = 90;
                dtgLTUTFE.DropDownWidth = 90;
                dtgLTUCoating.DropDownWidth = 90;
                dtgLTUGasBubble.DropDownWidth = 90;
                dtgLTUSensorTemp.DropDownWidth = 90;
                dtgLTUConductivity.DropDownWidth = 90;
            }
        }

        /// <summary>
        /// Stores the view object used later for FEXDeviceType and for LoadResString in the unit
        /// caption code; it must be set before those paths run, since they use it without a null
        /// check.
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
            objAlwaysView = objAlwysView;
        }
        # endregion Public Functions

        #region Private Functions
        /// <summary>Depending on the device software version, enables the extended alarm items and
        /// passes the matching DO2 Signal Source element limit
        /// </summary>
        private void UpdateforFEX500(int intValue)
        {
            // Only the value 4 enables the four extended alarm fields and writes the all-255 limit
            // array. Any other value, including 0 from a failed read, disables them and writes the
            // array ending in two zeros. A later Coating, GasBubble, Conductivity or SensorTemp
            // notification can change these fields again, so their final state follows whichever
            // handler ran last.
            if (intValue == 4)
            {
                dtgLTUCoating.Enabled = true;
                dtgLTUGasBubble.Enabled = true;
                dtgLTUConductivity.Enabled = true;
                dtgLTUSensorTemp.Enabled = true;
                UpdateDo2Signal_FEX500();
            }
            else
            {
                dtgLTUCoating.Enabled = false;
                dtgLTUGasBubble.Enabled = false;
                dtgLTUConductivity.Enabled = false;
                dtgLTUSensorTemp.Enabled = false;
                UpdateDo2Signal_FEX300();
            }
        }
        /// <summary>
        /// Writes a five-entry limit array to the signal-source object-limit item: 255 in the first
        /// three entries and 0 in the last two, the only difference from UpdateDo2Signal_FEX500. A
        /// failed write is logged and nothing else happens.
        /// </summary>
        private void UpdateDo2Signal_FEX300()
        {
            int[] aLimitValues = new int[5];
            aLimitValues[0] = 255;
            aLimitValues[1] = 255;
            aLimitValues[2] = 255;
            aLimitValues[3] = 0;
            aLimitValues[4] = 0;
            rc = objSvItems.PutItemValue("&&ObjectLimit&&LOGIC_SIGNAL_SOURCE", aLimitValues);
            if (rc != DRAVEVIO.DTM500.Library.GeneralCodes.OK) DRAVEVIO.DTM500.Library.DebugTrace.LogError("UpdateDo2Signal_FEX300", "--Failed");
        }
        /// <summary>
        /// Writes 255 into all five entries of the signal-source limit array; a failed write is
        /// only logged.
        /// </summary>
        private void UpdateDo2Signal_FEX500()
        {
            int[] aLimitValues = new int[5];
            aLimitValues[0] = 255;
            aLimitValues[1] = 255;
            aLimitValues[2] = 255;
            aLimitValues[3] = 255;
            aLimitValues[4] = 255;
            rc = objSvItems.PutItemValue("&&ObjectLimit&&LOGIC_SIGNAL_SOURCE", aLimitValues);
            if (rc != DRAVEVIO.DTM500.Library.GeneralCodes.OK) DRAVEVIO.DTM500.Library.DebugTrace.LogError("UpdateDo2Signal_FEX500", "--Failed");
        }
   
        /// <summary>
        /// Switches between the pulse setup group and the logic channel group from
        /// DIGITAL_OUTPUT_FUNCTION. Value 3 enables logic channel setup and disables pulse setup;
        /// 0, 1 and 2 do the reverse; any other value leaves both groups as they were.
        /// </summary>
        private void EnableDisablePulseSetup()
        {
            int intDigiOutFunction = 0;
            objSvItems.GetItemCurrentUIntValue("DIGITAL_OUTPUT_FUNCTION", ref intDigiOutFunction);
            switch (intDigiOutFunction)
            {
                case 3:
                    {
                        grpDigPulseSetup.Enabled = false;
                        grpLogicCh1Set.Enabled = true;
                        break;
                    }
                case 0:
                    {
                        grpDigPulseSetup.Enabled = true;
                        grpLogicCh1Set.Enabled = false;
                        break;
                    }
                case 1:
                case 2:
                    {
                        grpDigPulseSetup.Enabled = true;
                        grpLogicCh1Set.Enabled = false;
                        break;
                    }
            }

        }

        /// <summary>
        /// With PULSE_MODE 1 (frequency mode, per the inline note), the pulses-per-unit fields and
        /// their icon are disabled and only the full-scale frequency is editable. Every other
        /// value, including 0, enables the per-unit fields and disables full-scale frequency, so
        /// exactly one of the two inputs is enabled at a time.
        /// </summary>
        private void EnableDisablePulsePerUnit()
        {
            int intPulseMode = 0;
            objSvItems.GetItemCurrentUIntValue("PULSE_MODE", ref intPulseMode);
            if (intPulseMode == 1)//Frequency Mode applies e.g. 10 kHz equals 10,000.00 l/h
            {
                dtgLTUPulsePerUnit.Enabled = false;
                // The field's icon is hidden and shown together with its enabled state.
                dtgLTUPulsePerUnit.ShowIcon = false;
                dtgLTUPulsePerUnitMin.Enabled = false;
                dtgLTUPulsePerUnitMax.Enabled = false;
                dtgLTUFullScaleFreq.Enabled = true;
            }
            else
            {
                dtgLTUPulsePerUnit.Enabled = true;
                dtgLTUPulsePerUnit.ShowIcon = true;
                dtgLTUPulsePerUnitMin.Enabled = true;
                dtgLTUPulsePerUnitMax.Enabled = true;
                dtgLTUFullScaleFreq.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the alarm configuration from the signal source, the device type and both TFE
        /// values. Source 2 enables the alarm group and its general fields; the four extended
        /// fields follow FEXDeviceType, and TFE needs both TFE values equal to 1. Any other source
        /// disables the group and every alarm field. The action combo is enabled for any source
        /// other than 0.
        /// </summary>
        private void EnableDisableAlarmConfiguration()
        {
            int intEventLogic1SignalSource = 0;
            objSvItems.GetItemCurrentUIntValue("LOGIC_SIGNAL_SOURCE", ref intEventLogic1SignalSource);

            int intTFEStatus = 0;
            objSvItems.GetItemCurrentUIntValue("TFE_ELECTRODE_AVAILABLE", ref intTFEStatus);
            int intTFEDetection = 0;
            objSvItems.GetItemCurrentUIntValue("TFE_DETECTION_ON_OFF", ref intTFEDetection);
            if (intEventLogic1SignalSource == 2)
            {
                grpAlarmConfig.Enabled = true;
                dtgLTUGeneral.Enabled = true;
                dtgLTUMaxFlowRate.Enabled = true;
                dtgLTUMinFlowRate.Enabled = true;
                dtgLTUEmptyPipe.Enabled = true;
                // Only a device type equal to DTMConstants.DeviceType_FEX500PA enables the four
                // extended alarm fields; every other type disables them.
                if (objAlwaysView.FEXDeviceType == DTMConstants.DeviceType_FEX500PA)
                {
                    dtgLTUCoating.Enabled = true;
                    dtgLTUGasBubble.Enabled = true;
                    dtgLTUSensorTemp.Enabled = true;
                    dtgLTUConductivity.Enabled = true;

                }
                else
                {
                    // Coating = NOT available in XF300
                    dtgLTUCoating.Enabled = false;
                    // GasBubble = NOT available in XF300
                    dtgLTUGasBubble.Enabled = false;
                    // SensorTemp = NOT available in XF300
                    dtgLTUSensorTemp.Enabled = false;
                    // Conductivity = NOT available in XF300
                    dtgLTUConductivity.Enabled = false;
                }
                // Example: electrode available 1 with detection 0 leaves TFE disabled; both must
                // be 1.
                if (intTFEStatus == 1 && intTFEDetection == 1) dtgLTUTFE.Enabled = true; else dtgLTUTFE.Enabled = false;
            }
            else
            {
                grpAlarmConfig.Enabled = false;
                dtgLTUGeneral.Enabled = false;
                dtgLTUMaxFlowRate.Enabled = false;
                dtgLTUMinFlowRate.Enabled = false;
                dtgLTUEmptyPipe.Enabled = false;
                dtgLTUTFE.Enabled = false;
                dtgLTUCoating.Enabled = false;
                dtgLTUGasBubble.Enabled = false;
                dtgLTUSensorTemp.Enabled = false;
                dtgLTUConductivity.Enabled = false;

            }
            // This check is separate from the source-2 test above, so source 1 enables the action
            // combo while the alarm group stays disabled.
            if (intEventLogic1SignalSource == 0)
            {
                dtgCboDo1Action.Enabled = false;
            }
            else
            {
                dtgCboDo1Action.Enabled = true;
            }


        }

        /// <summary>
        /// Decides the Do2 action combo and the alarm group. The combo is enabled when the signal
        /// source is nonzero or the simulation mode is 8; for example, source 0 with simulation 8
        /// enables it, and source 0 with simulation 0 disables it. The alarm group is enabled only
        /// for source 2, whatever the simulation mode.
        /// </summary>
        private void EnableDisableDo2Action()
        {
            int intEventLogic1SignalSource = 0;
            int intSimulationMode = 0;
            objSvItems.GetItemCurrentUIntValue("LOGIC_SIGNAL_SOURCE", ref intEventLogic1SignalSource);
            objSvItems.GetItemCurrentUIntValue("SIMULATION_MODE", ref intSimulationMode);

            // Controls the Do2(Event-1) Action combo based on Do2(Event-1) Signal
            if (intEventLogic1SignalSource != 0 || intSimulationMode == 8)
            {
                dtgCboDo1Action.Enabled = true;
            }
            else
            {
                dtgCboDo1Action.Enabled = false;
            }

            // Unlike EnableDisableAlarmConfiguration, only the group box is toggled here; the
            // individual alarm fields inside it keep their own enabled state.
            if (intEventLogic1SignalSource == 2)
            {
                grpAlarmConfig.Enabled = true;
            }
            else
            {
                grpAlarmConfig.Enabled = false;
            }
        }


        /// <summary>
        /// When the private lock flag is true, the whole digital output group is disabled; when it
        /// is false, the group is enabled.
        /// </summary>
        private void ExecuteLockBusinessRule()
        {
            bool blnValue = false;

            objSvItems.GetItemCurrentBoolValue("&&private_Fdt&&Locked", ref blnValue);

            grpDigitalOutput.Enabled = (!blnValue);
        }

        /// <summary>
        /// Enables the gas bubble field only when GAS_BUBBLE_ON_OFF reads exactly 1; any other
        /// value disables it.
        /// </summary>
        private void ExecuteGasBubbleBusinessRule()
        {
            int iGasBubbleEvent = 0;
            objSvItems.GetItemCurrentUIntValue("GAS_BUBBLE_ON_OFF", ref iGasBubbleEvent);
            if (iGasBubbleEvent == 1)
            {
                dtgLTUGasBubble.Enabled = true;
            }
            else
            {
                dtgLTUGasBubble.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern as the gas bubble rule: CONDUCTIVITY_ON_OFF equal to 1 enables the field,
        /// and anything else disables it.
        /// </summary>
        private void ExecuteConductivityBusinessRule()
        {
            int iConductivityEvent = 0;
            objSvItems.GetItemCurrentUIntValue("CONDUCTIVITY_ON_OFF", ref iConductivityEvent);
            if (iConductivityEvent == 1)
            {
                dtgLTUConductivity.Enabled = true;
            }
            else
            {
                dtgLTUConductivity.Enabled = false;
            }
        }

        /// <summary>
        /// COATING_ON_OFF equal to 1 enables the coating field, and any other value disables it.
        /// </summary>
        private void ExecuteCoatingBusinessRule()
        {
            int iCoatingEvent = 0;
            objSvItems.GetItemCurrentUIntValue("COATING_ON_OFF", ref iCoatingEvent);
            if (iCoatingEvent == 1)
            {
                dtgLTUCoating.Enabled = true;
            }
            else
            {
                dtgLTUCoating.Enabled = false;
            }
        }

        /// <summary>
        /// SENSOR_MEASURE_ON_OFF equal to 1 enables the sensor temperature field, and any other
        /// value disables it.
        /// </summary>
        private void ExecuteSensorTempBusinessRule()
        {
            int iSensorTempEvent = 0;
            objSvItems.GetItemCurrentUIntValue("SENSOR_MEASURE_ON_OFF", ref iSensorTempEvent);
            if (iSensorTempEvent == 1)
            {
                dtgLTUSensorTemp.Enabled = true;
            }
            else
            {
                dtgLTUSensorTemp.Enabled = false;
            }
        }

        /// <summary>
        /// Reads both TFE items on each call, so whichever of the two changed, the field reflects
        /// the pair: enabled only when both are 1.
        /// </summary>
        private void ExecuteSensorTFEBusinessRule()
        {
            int iTFETerminalStatus = 0;
            int iTFEDetectionEvent = 0;

            objSvItems.GetItemCurrentUIntValue("TFE_ELECTRODE_AVAILABLE", ref iTFETerminalStatus);
            objSvItems.GetItemCurrentUIntValue("TFE_DETECTION_ON_OFF", ref iTFEDetectionEvent);

            if (iTFETerminalStatus == 1 && iTFEDetectionEvent == 1)
            {
                dtgLTUTFE.Enabled = true;
            }
            else
            {
                dtgLTUTFE.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the "/unit" caption for the three pulse-per-unit fields after the custom unit
        /// string changes. When the current unit is 1528 (custom, per the inline note), the
        /// incoming string is used, so a stripped value of "bbl" yields "/bbl" and a null or empty
        /// string yields "/" alone. Otherwise the custom string is ignored and the caption comes
        /// from the unit enumeration.
        /// </summary>
        private void UpdateCustomTotUnit(string strValue)
        {
            int intTotPulseUnit = 0;
            objSvItems.GetItemCurrentUIntValue("TOTALIZER_PULSE_UNIT", ref intTotPulseUnit);
            if (intTotPulseUnit == 1528)//Custom
            {
                if (!string.IsNullOrEmpty(strValue))
                {
                    strTotUnit = FEXHelper.StripASCIIZeros(strValue);
                    strTotUnit.Remove(0, strTotUnit.Length);
                }
                else
                {
                    strTotUnit = string.Empty;
                }
                dtgLTUPulsePerUnit.CaptionUnit = "/" + strTotUnit;
                dtgLTUPulsePerUnitMin.CaptionUnit = "/" + strTotUnit;
                dtgLTUPulsePerUnitMax.CaptionUnit = "/" + strTotUnit;
            }
            else
            {
                Dictionary<int, string> dicEnum;
                string csEnum = "";
                // Fetches the enumeration that maps unit codes to names; if no dictionary comes
                // back, the captions are left unchanged.
                objAppManager.DDManagInst.GetEnumerationData("ENUM_TOTALIZER_PULSE_UNIT", out csEnum, out dicEnum);
                if (dicEnum == null) return;
                // The enumeration entry for the current code is used as a resource key, and the
                // localized text becomes the caption after the slash.
                string strTotalizerPulseUnit = objAlwaysView.LoadResString(dicEnum[intTotPulseUnit]);
                dtgLTUPulsePerUnit.CaptionUnit = "/" + strTotalizerPulseUnit;
                dtgLTUPulsePerUnitMin.CaptionUnit = "/" + strTotalizerPulseUnit;
                dtgLTUPulsePerUnitMax.CaptionUnit = "/" + strTotalizerPulseUnit;
            }
        }

        /// <summary>
        /// Reacts to a totalizer unit change by rebinding the pulse-per-unit fields. For the custom
        /// value 1528 it reads the custom string, rebinds the fields without a unit item and writes
        /// "/" plus that text as the caption. For any other value, RegisterTotWithUnit rebinds them
        /// to TOTALIZER_PULSE_UNIT and sets the caption from the enumeration.
        /// </summary>
        private void UpdateTotalizerPulseUnit(int intValue)
        {
            if (intValue == 1528)//Custom
            {
                string strCustomTotUnit = "";
                objSvItems.GetItemCurrentStringValue("TOTALIZER_PULSE_CUSTOM_UNIT_STRING", ref strCustomTotUnit);
                if (!string.IsNullOrEmpty(strCustomTotUnit))
                {
                    strTotUnit = FEXHelper.StripASCIIZeros(strCustomTotUnit);
                    strTotUnit.Remove(0, strTotUnit.Length);
                }
                else
                {
                    strTotUnit = string.Empty;
                }
                // The fields are re-registered first and the captions are written afterwards, so
                // the custom text is applied to the newly registered fields.
                RegisterTotWithNoUnit();
                dtgLTUPulsePerUnit.CaptionUnit = "/" + strTotUnit;
                dtgLTUPulsePerUnitMin.CaptionUnit = "/" + strTotUnit;
                dtgLTUPulsePerUnitMax.CaptionUnit = "/" + strTotUnit;
            }
            else
            {
                RegisterTotWithUnit();
            }
        }

        /// <summary>
        /// For each of the three pulse fields (value, range min, range max), it unregisters the
        /// field, points it at its value item with TOTALIZER_PULSE_UNIT as the unit item, and
        /// registers it again with the stored manager and parent. It then sets the "/unit" captions
        /// from the unit enumeration, as in UpdateCustomTotUnit. The rc results are overwritten at
        /// each step and never checked.
        /// </summary>
        private void RegisterTotWithUnit()
        {
            objRegUnReg = this.dtgLTUPulsePerUnit;
            // ObjectNameText and ObjectNameUnit are changed between UnRegister and Register, so
            // the following Register binds the field using the new names.
            DRAVEVIO.DTM500.Library.GeneralCodes rc = objRegUnReg.UnRegister();
            dtgLTUPulsePerUnit.ObjectNameText = "PULSES_PER_UNIT";
            dtgLTUPulsePerUnit.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            rc = objRegUnReg.Register(objAppManager, objParent);

            //Minimum
            objRegUnReg = this.dtgLTUPulsePerUnitMin;
            rc = objRegUnReg.UnRegister();
            dtgLTUPulsePerUnitMin.ObjectNameText = "PULSES_PER_UNIT_RANGE_MIN";
            dtgLTUPulsePerUnitMin.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            rc = objRegUnReg.Register(objAppManager, objParent);

            //Maximum
            objRegUnReg = this.dtgLTUPulsePerUnitMax;
            rc = objRegUnReg.UnRegister();
            dtgLTUPulsePerUnitMax.ObjectNameText = "PULSES_PER_UNIT_RANGE_MAX";
            dtgLTUPulsePerUnitMax.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            rc = objRegUnReg.Register(objAppManager, objParent);

            // The unit is read again here rather than passed in, so the caption reflects the item
            // set's current value at the time this runs.
            int intTotPulseUnit = 0;
            objSvItems.GetItemCurrentUIntValue("TOTALIZER_PULSE_UNIT", ref intTotPulseUnit);
            Dictionary<int, string> dicEnum;
            string csEnum = "";
            objAppManager.DDManagInst.GetEnumerationData("ENUM_TOTALIZER_PULSE_UNIT", out csEnum, out dicEnum);
            // Without an enumeration dictionary, the fields stay registered but their captions are
            // not updated.
            if (dicEnum == null) return;
            string strTotalizerPulseUnit = objAlwaysView.LoadResString(dicEnum[intTotPulseUnit]);
            dtgLTUPulsePerUnit.CaptionUnit = "/" + strTotalizerPulseUnit;
            dtgLTUPulsePerUnitMin.CaptionUnit = "/" + strTotalizerPulseUnit;
            dtgLTUPulsePerUnitMax.CaptionUnit = "/" + strTotalizerPulseUnit;
        }
        /// <summary>
        /// Mirrors RegisterTotWithUnit for the custom case: the same three fields are rebound to
        /// their value items with an empty unit item name. Captions are not touched here;
        /// UpdateTotalizerPulseUnit sets them after this returns.
        /// </summary>
        private void RegisterTotWithNoUnit()
        {
            objRegUnReg = this.dtgLTUPulsePerUnit;
            DRAVEVIO.DTM500.Library.GeneralCodes rc = objRegUnReg.UnRegister();
            dtgLTUPulsePerUnit.ObjectNameText = "PULSES_PER_UNIT";
            dtgLTUPulsePerUnit.ObjectNameUnit = "";
            rc = objRegUnReg.Register(objAppManager, objParent);

            //Minimum
            objRegUnReg = this.dtgLTUPulsePerUnitMin;
            rc = objRegUnReg.UnRegister();
            dtgLTUPulsePerUnitMin.ObjectNameText = "PULSES_PER_UNIT_RANGE_MIN";
            dtgLTUPulsePerUnitMin.ObjectNameUnit = "";
            rc = objRegUnReg.Register(objAppManager, objParent);

            //Maximum
            objRegUnReg = this.dtgLTUPulsePerUnitMax;
            rc = objRegUnReg.UnRegister();
            dtgLTUPulsePerUnitMax.ObjectNameText = "PULSES_PER_UNIT_RANGE_MAX";
            dtgLTUPulsePerUnitMax.ObjectNameUnit = "";
            rc = objRegUnReg.Register(objAppManager, objParent);
        }

        #endregion Private Functions
    }
}
