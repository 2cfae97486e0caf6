/*
 * Runs a device parameter page. It labels its grouped controls from resource strings, registers a
 * few device items through DTGSVItems, and reacts to their change notifications by showing,
 * enabling or rebinding controls. The host must call SetAppletItemManagRef and SetParent before
 * notifications arrive, because NotifyChanged and the rebinding methods use objSvItems,
 * objAppManager and objParent. Notifications can come from any thread, so each handler reads the
 * item value first and then does its UI work either directly or through BeginInvoke. A Connected
 * state triggers registration of the software version item. The volume unit and its custom string
 * decide the unit captions and whether the range controls are bound with or without a unit item.
 */
namespace FEX300PA
{
    using DRAVEVIO.DTM500.Library;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Text;
    using System.Windows.Forms;

    public sealed partial class Parameterize_Device : UserControl, IView
    {
        /// <summary>
        /// Created in SetAppletItemManagRef and null until then. NotifyChanged returns Failure
        /// while it is null, and the handlers read item values through it.
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// Set only by SetAlwaysViewObject. ApplyResources reads its own parameter instead of this
        /// field.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Parent resource handed to every Register call in the rebinding methods, so SetParent
        /// must run before a volume unit notification is handled.
        /// </summary>
        private IResource objParent;
        /// <summary>
        /// Scratch reference reused by RegisterVolWithUnit and RegisterVolWithNoUnit to reach each
        /// control through its IRegUnregister interface in turn.
        /// </summary>
        private IRegUnregister objRegUnReg;
        private string strComponentName = "Parameterize_Device";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Emptied whenever a non-empty custom volume string is taken.
        /// </summary>
        private StringBuilder sbVolUnit = new StringBuilder();
        /// <summary>
        /// Last custom volume unit text after StripASCIIZeros, or empty. It is copied into the
        /// CaptionUnit of the seven flow range controls.
        /// </summary>
        private string strVolUnit = string.Empty;

        public Parameterize_Device()
        {
            this.InitializeComponent();
        }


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
        /// Reacts to a change of one registered item. It looks up the item by handle, then
        /// dispatches on the item name to the matching UI update. Any exception is logged and
        /// Success is still returned, so the caller never sees a failure from a handler.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications with bit 0x10 set in lStateInfo are skipped. For example, 0x12 &
                // 0x10 = 0x10 is skipped, while 0x02 & 0x10 = 0 goes on to the dispatch.
                if ((lStateInfo & 0x10) > 0)
                {
                    return ViewResult.Success;
                }
                if (this.objSvItems == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failure;
                }
                // The current value fetched here is not used by the cases. Each case reads its own
                // typed value by name instead.
                DTGSVItem itemByHandle = this.objSvItems.GetItemByHandle(lAppletItemHandle);
                object itemCurrentValue = this.objSvItems.GetItemCurrentValue(itemByHandle);
                string itemName = itemByHandle.ItemName;
                // Item names not listed here are ignored and still return Success.
                switch (itemName)
                {
                    // When the connection state reaches Connected, the software version item is
                    // registered. Its later notifications arrive under the DEVICE_SW_VERSION case.
                    case "&&private&&Connect":
                    {
                        int connectState = 0;
                        // The value is read on the calling thread before any marshalling. The
                        // delegate therefore acts on the state as it was at notification time.
                        this.objSvItems.GetItemCurrentUIntValue("&&private&&Connect", ref connectState);
                        if (((ConnectState)connectState) == ConnectState.Connected)
                        {
                            // Control properties must be changed on the thread that owns the
                            // control. Off that thread the work is queued with BeginInvoke, which
                            // returns without waiting for it to run.
                            if (this.InvokeRequired)
                            {
                                // The same read-then-marshal pattern is repeated in every case
                                // below. Only the item name and the target method change.
                                MethodInvoker invoker = delegate
                                {
                                    this.RegisterSVDObjects();
                                };
                                base.BeginInvoke(invoker);
                            }
                            else
                            {
                                this.RegisterSVDObjects();
                            }
                        }
                        break;
                    }
                    // The software version value decides whether the second range controls are
                    // shown. See UpdateforFEX500.
                    case "DEVICE_SW_VERSION":
                    {
                        int intSwVersion = 0;
                        this.objSvItems.GetItemCurrentUIntValue("DEVICE_SW_VERSION", ref intSwVersion);
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invoker2 = delegate
                            {
                                this.UpdateforFEX500(intSwVersion);
                            };
                            base.BeginInvoke(invoker2);
                        }
                        else
                        {
                            this.UpdateforFEX500(intSwVersion);
                        }
                        break;
                    }
                    // The pulse unit value decides whether the three custom totalizer controls are
                    // enabled.
                    case "TOTALIZER_PULSE_UNIT":
                    {
                        int intPulseUnit = 0;
                        this.objSvItems.GetItemCurrentUIntValue("TOTALIZER_PULSE_UNIT", ref intPulseUnit);
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invoker3 = delegate
                            {
                                this.EnableDisableCustomTot(intPulseUnit);
                            };
                            base.BeginInvoke(invoker3);
                        }
                        else
                        {
                            this.EnableDisableCustomTot(intPulseUnit);
                        }
                        break;
                    }
                    // The volume unit value enables or disables the custom volume controls, and it
                    // rebinds the seven flow range controls with or without a unit item.
                    case "VOLUME_FLOW_UNITS":
                    {
                        int intValue = 0;
                        this.objSvItems.GetItemCurrentUIntValue("VOLUME_FLOW_UNITS", ref intValue);
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invoker4 = delegate
                            {
                                this.EnableDisableCustomVol(intValue);
                            };
                            base.BeginInvoke(invoker4);
                        }
                        else
                        {
                            this.EnableDisableCustomVol(intValue);
                        }
                        break;
                    }
                    // A new custom unit string refreshes the range captions, but only while the
                    // volume unit equals 0x5f1. UpdateCustomVolUnit checks this.
                    case "VOLUME_FLOW_CUSTOM_UNIT_STRING":
                    {
                        string strValue = "";
                        this.objSvItems.GetItemCurrentStringValue("VOLUME_FLOW_CUSTOM_UNIT_STRING", ref strValue);
                        if (this.InvokeRequired)
                        {
                            MethodInvoker method = delegate
                            {
                                this.UpdateCustomVolUnit(strValue);
                            };
                            base.BeginInvoke(method);
                        }
                        else
                        {
                            this.UpdateCustomVolUnit(strValue);
                        }
                        break;
                    }
                }
                return ViewResult.Success;
            }
            catch (Exception exception)
            {
                // The stack trace is appended to the message so the log shows where a handler
                // failed.
                DebugTrace.LogError(this.strComponentName, "Exception:" + exception.Message + exception.StackTrace);
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Stores the applet item manager and builds objSvItems on it for this view handle. It then
        /// registers the four items this page listens to from the start. It returns Failure at the
        /// first Register that yields null, so later items stay unregistered. Only
        /// NullReferenceException is caught here, and any other exception goes to the caller.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                this.objAppManager = clsAppletItemManager;
                // A new DTGSVItems replaces any earlier one, so calling this again starts from a
                // fresh item set.
                this.objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The false argument is passed for these four items, while RegisterSVDObjects
                // passes true for DEVICE_SW_VERSION.
                if (this.objSvItems.Register(DataTypeId.VT_UINT32, "&&private&&Connect", false, DTGSVItemType.Item) == null)
                {
                    return ViewResult.Failure;
                }
                if (this.objSvItems.Register(DataTypeId.VT_UINT32, "TOTALIZER_PULSE_UNIT", false, DTGSVItemType.Item) == null)
                {
                    return ViewResult.Failure;
                }
                if (this.objSvItems.Register(DataTypeId.VT_UINT32, "VOLUME_FLOW_UNITS", false, DTGSVItemType.Item) == null)
                {
                    return ViewResult.Failure;
                }
                if (this.objSvItems.Register(DataTypeId.VT_STRING, "VOLUME_FLOW_CUSTOM_UNIT_STRING", false, DTGSVItemType.Item) == null)
                {
                    return ViewResult.Failure;
                }
            }
            catch (NullReferenceException exception)
            {
                // The dialog singleton is fetched on first use only, then kept in objDlg.
                if (this.objDlg == null)
                {
                    this.objDlg = Dlg.GetInstance;
                }
                this.objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.Information, exception.Message + exception.StackTrace);
                return ViewResult.Failure;
            }
            return ViewResult.Success;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Must be called before any volume unit notification, because the rebinding methods pass
        /// objParent to each Register call.
        /// </summary>
        internal void SetParent(IResource parent)
        {
            this.objParent = parent;
        }


        /// <summary>
        /// Sets group titles and control captions from resource keys, then fixes combo widths at 90
        /// and text widths at 80. With a null argument nothing changes. It reads the parameter, not
        /// the objAlwaysView field.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.grpSensor.Text = objAlwaysView.LoadResString("PARAM_SENSOR");
                this.grpTransmitter.Text = objAlwaysView.LoadResString("PARAM_TRANSMITTER");
                this.grpUnits.Text = objAlwaysView.LoadResString("PARAM_UNITS");
                this.grpLowFlowCutOff.Text = objAlwaysView.LoadResString("PARAM_LOW_FLOW_CUT_OFF");
                this.grpOperatingMode.Text = objAlwaysView.LoadResString("PARM_OPERATINGMODE");
                // The caption labels here get only text. Their units come from CaptionUnit in the
                // volume unit handlers.
                this.dtgLTUQmaxDN.CaptionLabel = objAlwaysView.LoadResString("FEX_QmaxDN");
                this.dtgLTUQMax.CaptionLabel = objAlwaysView.LoadResString("FEX_QMax");
                this.dtgLTUMin.CaptionLabel = objAlwaysView.LoadResString("FEX_Min");
                this.dtgLTUMax.CaptionLabel = objAlwaysView.LoadResString("FEX_Max");
                this.dtgLTUSensorLocTag.CaptionLabel = objAlwaysView.LoadResString("FEX_SensorLocationTAG");
                this.dtgLCURangeMode.CaptionLabel = objAlwaysView.LoadResString("FEX_RangeMode");
                this.dtgLTUQMax2.CaptionLabel = objAlwaysView.LoadResString("FEX_QMax2");
                // dtgLTUQmax2Min and dtgLTUQmax2Max reuse the FEX_Min and FEX_Max captions of the
                // first range.
                this.dtgLTUQmax2Min.CaptionLabel = objAlwaysView.LoadResString("FEX_Min");
                this.dtgLTUQmax2Max.CaptionLabel = objAlwaysView.LoadResString("FEX_Max");
                this.dtgLTUSensorTag.CaptionLabel = objAlwaysView.LoadResString("FEX_SensorTAG");
                this.dtgCboTotPulsePerUnit.CaptionLabel = objAlwaysView.LoadResString("FEX_Totalizer/PulseUnit");
                this.dtgCboCustomTotType.CaptionLabel = objAlwaysView.LoadResString("FEX_CustomTotType");
                this.dtgLTUCustomTotFactor.CaptionLabel = objAlwaysView.LoadResString("FEX_CustomTotFactor");
                this.dtgLTUCustomTotString.CaptionLabel = objAlwaysView.LoadResString("FEX_CustomTotString");
                this.dtgCboVelocityUnit.CaptionLabel = objAlwaysView.LoadResString("FEX_VelocityUnit");
                this.dtgLCUFlowrate.CaptionLabel = objAlwaysView.LoadResString("FEX_QFlowRate");
                this.dtgCboCustomVolType.CaptionLabel = objAlwaysView.LoadResString("FEX_CustomVolType");
                this.dtgLTUCustomVolFactor.CaptionLabel = objAlwaysView.LoadResString("FEX_CustomVolFactor");
                this.dtgLTUCustomVolString.CaptionLabel = objAlwaysView.LoadResString("FEX_CustomVolString");
                this.dtgLTUDamping.CaptionLabel = objAlwaysView.LoadResString("FEX_Damping");
                this.dtgCboNoiseReduction.CaptionLabel = objAlwaysView.LoadResString("FEX_NoiseReduction");
                this.dtgLTUDensity.CaptionLabel = objAlwaysView.LoadResString("FEX_Density");
                this.dtgLTUFlowCutOff.CaptionLabel = objAlwaysView.LoadResString("FEX_FlowCutOffLevel");
                this.dtgLTUHysteresis.CaptionLabel = objAlwaysView.LoadResString("FEX_Hysteresis");
                this.dtgLCUMeterMode.CaptionLabel = objAlwaysView.LoadResString("FEX_MeterMode");
                this.dtgLCUFlowIndication.CaptionLabel = objAlwaysView.LoadResString("FEX_FlowIndication");
                this.dtgLTULocTXTag.CaptionLabel = objAlwaysView.LoadResString("FEX_TXLocationTAG");
                this.dtgLTUTXTAG.CaptionLabel = objAlwaysView.LoadResString("FEX_TXTAG");
                this.dtgLCURangeMode.ComboWidth = 90;
                this.dtgCboTotPulsePerUnit.ComboWidth = 90;
                this.dtgCboCustomTotType.ComboWidth = 90;
                this.dtgCboVelocityUnit.ComboWidth = 90;
                this.dtgLCUFlowrate.ComboWidth = 90;
                this.dtgCboCustomVolType.ComboWidth = 90;
                this.dtgCboNoiseReduction.ComboWidth = 90;
                this.dtgLCUMeterMode.ComboWidth = 90;
                this.dtgLCUFlowIndication.ComboWidth = 90;
                this.dtgLTUCustomTotFactor.TextWidth = 80;
                this.dtgLTUCustomTotString.TextWidth = 80;
                this.dtgLTUCustomVolFactor.TextWidth = 80;
                this.dtgLTUCustomVolString.TextWidth = 80;
                this.dtgLTUTXTAG.TextWidth = 80;
                this.dtgLTULocTXTag.TextWidth = 80;
            }
        }

        /// <summary>
        /// Stores the view for later use. It does not apply any resources itself.
        /// </summary>
        public void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
            this.objAlwaysView = objAlwysView;
        }


        /// <summary>
        /// Runs on the UI thread after a Connected notification. Registration failure is only
        /// logged, and no version notifications will then arrive.
        /// </summary>
        private void RegisterSVDObjects()
        {
            // The true flag is passed only for this item, unlike the four items registered in
            // SetAppletItemManagRef.
            if (this.objSvItems.Register(DataTypeId.VT_UINT32, "DEVICE_SW_VERSION", true, DTGSVItemType.Item) == null)
            {
                DebugTrace.LogError(this.strComponentName, "Failed to Register Device Software version");
            }
        }

        /// <summary>
        /// Shows the range mode and the three second range controls only when the version value is
        /// exactly 4, and hides them for every other value, including 0 when the read fails to
        /// change it.
        /// </summary>
        private void UpdateforFEX500(int intValue)
        {
            if (intValue == 4)
            {
                this.dtgLCURangeMode.Visible = true;
                this.dtgLTUQMax2.Visible = true;
                this.dtgLTUQmax2Min.Visible = true;
                this.dtgLTUQmax2Max.Visible = true;
            }
            else
            {
                this.dtgLCURangeMode.Visible = false;
                this.dtgLTUQMax2.Visible = false;
                this.dtgLTUQmax2Min.Visible = false;
                this.dtgLTUQmax2Max.Visible = false;
            }
        }


        /// <summary>
        /// Ties the enabled state of the custom totalizer type, factor and string controls to the
        /// pulse unit value.
        /// </summary>
        private void EnableDisableCustomTot(int intValue)
        {
            // Only 0x5f8 enables the three controls. For example, 0x5f8 turns all three on, and
            // any other value such as 0x5f9 turns all three off.
            if (intValue == 0x5f8)
            {
                this.dtgCboCustomTotType.Enabled = true;
                this.dtgLTUCustomTotFactor.Enabled = true;
                this.dtgLTUCustomTotString.Enabled = true;
            }
            else
            {
                this.dtgCboCustomTotType.Enabled = false;
                this.dtgLTUCustomTotFactor.Enabled = false;
                this.dtgLTUCustomTotString.Enabled = false;
            }
        }

        /// <summary>
        /// Applies a changed custom unit string to the range captions, but only if the volume unit
        /// currently reads 0x5f1. For any other unit the string is ignored and the captions keep
        /// their current text.
        /// </summary>
        private void UpdateCustomVolUnit(string strValue)
        {
            int intValue = 0;
            // The unit is read again here rather than passed in, so the check uses the value at
            // the time the queued call runs.
            this.objSvItems.GetItemCurrentUIntValue("VOLUME_FLOW_UNITS", ref intValue);
            if (intValue == 0x5f1)
            {
                // A null or empty string clears the caption unit instead of passing it to
                // StripASCIIZeros.
                if (!string.IsNullOrEmpty(strValue))
                {
                    this.strVolUnit = FEXHelper.StripASCIIZeros(strValue);
                    this.sbVolUnit.Remove(0, this.sbVolUnit.Length);
                }
                else
                {
                    this.strVolUnit = string.Empty;
                }
                // The same strVolUnit goes to all seven flow range controls, so their unit
                // captions always match.
                this.dtgLTUQMax2.CaptionUnit = this.strVolUnit;
                this.dtgLTUQmaxDN.CaptionUnit = this.strVolUnit;
                this.dtgLTUQMax.CaptionUnit = this.strVolUnit;
                this.dtgLTUMin.CaptionUnit = this.strVolUnit;
                this.dtgLTUMax.CaptionUnit = this.strVolUnit;
                this.dtgLTUQmax2Min.CaptionUnit = this.strVolUnit;
                this.dtgLTUQmax2Max.CaptionUnit = this.strVolUnit;
            }
        }

        /// <summary>
        /// Switches the page between two states by volume unit. At 0x5f1 it enables the custom
        /// volume controls, reads the custom string, rebinds the range controls without a unit item
        /// and puts the custom text in their captions. For any other unit it rebinds them with
        /// VOLUME_FLOW_UNITS and disables the custom and min/max controls.
        /// </summary>
        private void EnableDisableCustomVol(int intValue)
        {
            if (intValue == 0x5f1)
            {
                this.dtgCboCustomVolType.Enabled = true;
                this.dtgLTUCustomVolFactor.Enabled = true;
                this.dtgLTUCustomVolString.Enabled = true;
                // The custom string is read here as well, because a unit change can arrive without
                // a separate string notification.
                string strValue = "";
                this.objSvItems.GetItemCurrentStringValue("VOLUME_FLOW_CUSTOM_UNIT_STRING", ref strValue);
                if (!string.IsNullOrEmpty(strValue))
                {
                    this.strVolUnit = FEXHelper.StripASCIIZeros(strValue);
                    this.sbVolUnit.Remove(0, this.sbVolUnit.Length);
                }
                else
                {
                    this.strVolUnit = string.Empty;
                }
                // The controls are rebound before their captions are set.
                this.RegisterVolWithNoUnit();
                this.dtgLTUQMax2.CaptionUnit = this.strVolUnit;
                this.dtgLTUQmaxDN.CaptionUnit = this.strVolUnit;
                this.dtgLTUQMax.CaptionUnit = this.strVolUnit;
                this.dtgLTUMin.CaptionUnit = this.strVolUnit;
                this.dtgLTUMax.CaptionUnit = this.strVolUnit;
                this.dtgLTUQmax2Min.CaptionUnit = this.strVolUnit;
                this.dtgLTUQmax2Max.CaptionUnit = this.strVolUnit;
            }
            else
            {
                // Rebinding comes first in this branch, and the controls are disabled after it.
                this.RegisterVolWithUnit();
                this.dtgCboCustomVolType.Enabled = false;
                this.dtgLTUCustomVolFactor.Enabled = false;
                this.dtgLTUCustomVolString.Enabled = false;
                // Only the two min/max pairs are disabled here. The Q_MAX, Q_MAX2 and Q_MAX_DN
                // controls keep their enabled state.
                this.dtgLTUMin.Enabled = false;
                this.dtgLTUMax.Enabled = false;
                this.dtgLTUQmax2Min.Enabled = false;
                this.dtgLTUQmax2Max.Enabled = false;
            }
        }

        /// <summary>
        /// Rebinds the seven flow range controls to their value items with VOLUME_FLOW_UNITS as
        /// unit item. Each control is unregistered, renamed, and registered again with
        /// objAppManager and objParent, so both must already be set. The return codes are not
        /// checked.
        /// </summary>
        private void RegisterVolWithUnit()
        {
            // For each control, the names are changed only while it is unregistered, between
            // UnRegister and Register.
            this.objRegUnReg = this.dtgLTUQMax;
            GeneralCodes codes = this.objRegUnReg.UnRegister();
            this.dtgLTUQMax.ObjectNameText = "Q_MAX";
            this.dtgLTUQMax.ObjectNameUnit = "VOLUME_FLOW_UNITS";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
            this.objRegUnReg = this.dtgLTUMin;
            codes = this.objRegUnReg.UnRegister();
            this.dtgLTUMin.ObjectNameText = "VOLUME_FLOW_RANGE_MIN";
            this.dtgLTUMin.ObjectNameUnit = "VOLUME_FLOW_UNITS";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
            this.objRegUnReg = this.dtgLTUMax;
            codes = this.objRegUnReg.UnRegister();
            this.dtgLTUMax.ObjectNameText = "VOLUME_FLOW_RANGE_MAX";
            this.dtgLTUMax.ObjectNameUnit = "VOLUME_FLOW_UNITS";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
            this.objRegUnReg = this.dtgLTUQMax2;
            codes = this.objRegUnReg.UnRegister();
            this.dtgLTUQMax2.ObjectNameText = "Q_MAX2";
            this.dtgLTUQMax2.ObjectNameUnit = "VOLUME_FLOW_UNITS";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
            this.objRegUnReg = this.dtgLTUQmax2Min;
            codes = this.objRegUnReg.UnRegister();
            // The second range min/max controls bind to the same VOLUME_FLOW_RANGE_MIN and
            // VOLUME_FLOW_RANGE_MAX items as the first pair.
            this.dtgLTUQmax2Min.ObjectNameText = "VOLUME_FLOW_RANGE_MIN";
            this.dtgLTUQmax2Min.ObjectNameUnit = "VOLUME_FLOW_UNITS";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
            this.objRegUnReg = this.dtgLTUQmax2Max;
            codes = this.objRegUnReg.UnRegister();
            this.dtgLTUQmax2Max.ObjectNameText = "VOLUME_FLOW_RANGE_MAX";
            this.dtgLTUQmax2Max.ObjectNameUnit = "VOLUME_FLOW_UNITS";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
            this.objRegUnReg = this.dtgLTUQmaxDN;
            codes = this.objRegUnReg.UnRegister();
            this.dtgLTUQmaxDN.ObjectNameText = "Q_MAX_DN";
            this.dtgLTUQmaxDN.ObjectNameUnit = "VOLUME_FLOW_UNITS";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
        }

        /// <summary>
        /// Same rebinding sequence as RegisterVolWithUnit, but with an empty unit item name. The
        /// unit text then comes only from the CaptionUnit that EnableDisableCustomVol sets
        /// afterwards.
        /// </summary>
        private void RegisterVolWithNoUnit()
        {
            this.objRegUnReg = this.dtgLTUQMax;
            GeneralCodes codes = this.objRegUnReg.UnRegister();
            this.dtgLTUQMax.ObjectNameText = "Q_MAX";
            // The empty string leaves this control with no unit item while its value item stays
            // Q_MAX.
            this.dtgLTUQMax.ObjectNameUnit = "";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
            this.objRegUnReg = this.dtgLTUMin;
            codes = this.objRegUnReg.UnRegister();
            this.dtgLTUMin.ObjectNameText = "VOLUME_FLOW_RANGE_MIN";
            this.dtgLTUMin.ObjectNameUnit = "";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
            this.objRegUnReg = this.dtgLTUMax;
            codes = this.objRegUnReg.UnRegister();
            this.dtgLTUMax.ObjectNameText = "VOLUME_FLOW_RANGE_MAX";
            this.dtgLTUMax.ObjectNameUnit = "";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
            this.objRegUnReg = this.dtgLTUQMax2;
            codes = this.objRegUnReg.UnRegister();
            this.dtgLTUQMax2.ObjectNameText = "Q_MAX2";
            this.dtgLTUQMax2.ObjectNameUnit = "";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
            this.objRegUnReg = this.dtgLTUQmax2Min;
            codes = this.objRegUnReg.UnRegister();
            this.dtgLTUQmax2Min.ObjectNameText = "VOLUME_FLOW_RANGE_MIN";
            this.dtgLTUQmax2Min.ObjectNameUnit = "";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
            this.objRegUnReg = this.dtgLTUQmax2Max;
            codes = this.objRegUnReg.UnRegister();
            this.dtgLTUQmax2Max.ObjectNameText = "VOLUME_FLOW_RANGE_MAX";
            this.dtgLTUQmax2Max.ObjectNameUnit = "";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
            this.objRegUnReg = this.dtgLTUQmaxDN;
            codes = this.objRegUnReg.UnRegister();
            this.dtgLTUQmaxDN.ObjectNameText = "Q_MAX_DN";
            this.dtgLTUQmaxDN.ObjectNameUnit = "";
            codes = this.objRegUnReg.Register(this.objAppManager, this.objParent);
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls created in InitializeComponent. The flow range text-unit controls among them
        /// are the ones rebound and recaptioned by the volume unit handlers.
        /// </summary>
        private GroupBox grpSensor;
        private GroupBox grpTransmitter;
        private GroupBox grpOperatingMode;
        private GroupBox grpLowFlowCutOff;
        private GroupBox grpUnits;
        private DTGLblCmbUnit dtgLCUFlowrate;
        private DTGLblCmbUnit dtgCboTotPulsePerUnit;
        private DTGLblCmbUnit dtgLCUFlowIndication;
        private DTGLblCmbUnit dtgLCUMeterMode;
        private DTGLabelTextUnit dtgLTUQmaxDN;
        private DTGLabelTextUnit dtgLTUMax;
        private DTGLabelTextUnit dtgLTUQMax;
        private DTGLabelTextUnit dtgLTUMin;
        private DTGLabelTextUnit dtgLTUQMax2;
        private DTGLabelTextUnit dtgLTUSensorLocTag;
        private DTGLabelTextUnit dtgLTUQmax2Max;
        private DTGLabelTextUnit dtgLTUQmax2Min;
        private DTGLabelTextUnit dtgLTUSensorTag;
        private DTGLblCmbUnit dtgCboNoiseReduction;
        private DTGLabelTextUnit dtgLTUCustomTotString;
        private DTGLabelTextUnit dtgLTUCustomTotFactor;
        private DTGLblCmbUnit dtgCboCustomTotType;
        private DTGLblCmbUnit dtgCboVelocityUnit;
        private DTGLabelTextUnit dtgLTUCustomVolString;
        private DTGLabelTextUnit dtgLTUCustomVolFactor;
        private DTGLblCmbUnit dtgCboCustomVolType;
        private DTGLabelTextUnit dtgLTUDensity;
        private DTGLabelTextUnit dtgLTUDamping;
        private DTGLabelTextUnit dtgLTUHysteresis;
        private DTGLabelTextUnit dtgLTUFlowCutOff;
        private DTGLabelTextUnit dtgLTUTXTAG;
        private DTGLabelTextUnit dtgLTULocTXTag;
        private DTGLblCmbUnit dtgLCURangeMode;


    }
}
