#region using directives

using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
#endregion

namespace FEX300PA
{
    public sealed partial class Parameterize_Diagnostics : UserControl,
        IView,
        IResource
    {
        #region Variable Declaration

        internal DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        private string strComponentName = "Parameterize_Diagnostics";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created in SetAppletItemManagRef; the business rules read the registered items through it.
        /// </summary>
        private DTGSVItems objSvItems;
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Kept from SetAppletItemManagRef for the controls re-registered by OutputCyclicReading,
        /// the trend filter and the grounding check progress.
        /// </summary>
        private IAppletItemManager objAppletItemManager;
        /// <summary>
        /// Set by the host through SetIResource and passed to every control re-registration.
        /// </summary>
        private IResource objResource;
        private int intViewHandle;
        /// <summary>
        /// Handle of TREND_FILTER, fetched by PutTrendFilter before each write.
        /// </summary>
        private int intItmHdl;

        private string strUnit = string.Empty;
        private string strcurve1 = string.Empty;
        private string strcurve2 = string.Empty;
        private string strcurve3 = string.Empty;
        private int intcurve1;
        private int intcurve2;
        private int intcurve3;
        /// <summary>
        /// Set once UpdateforFEX500 has added the three logger curves to the plot.
        /// </summary>
        private bool blnCurveAdded;
        private bool blnDiagTrend;
        private bool blnDisposed;
        /// <summary>
        /// Set when SetAppletItemManagRef has registered every item; UpdateforFEX500 writes the
        /// trend filter only after that.
        /// </summary>
        private bool blnInitialized;
        /// <summary>
        /// Trend filter slots; PutTrendFilter writes every non-zero slot to TREND_FILTER.
        /// </summary>
        private int[] arrintTrendFilter = new int[6];

        private GroupBox grpDiagnosis;
        private DTGCheckBox dtgChkCoatingOnOff;
        private GroupBox grpConductivityDetection;
        private DTGLabelTextUnit dtgLTUAdjustConductivity;
        private DTGCheckBox dtgChkConductivityOnOff;
        private GroupBox grpSensorMeasurements;
        private DTGLabelTextUnit dtgLTUCableLength;
        private DTGLabelTextUnit dtgLTUAdjustSensorTemp;
        private DTGCheckBox dtgChkSensorMesaurementOnOff;
        private DTGCheckBox dtgChkEmptyPipeDetection;
        private DTGCheckBox dtgChkTrendLogger;
        private DTGCheckBox dtgChkGroundingCheck;
        private DTGCheckBox dtgChkGasBubbleDetection;
        private DTGCheckBox dtgchkSilDetection;
        private DTGCheckBox dtgChkOutputReadings;
        private DTGCheckBox DtgChkTFEDetection;
        private GroupBox grpAlamLimits;
        private DTGLabelTextUnit dtgLTUCoatingMax;
        private DTGLabelTextUnit dtgLTUCoatingMin;
        private DTGLabelTextUnit dtgLTUSensorTempMax;
        private DTGLabelTextUnit dtgLTUSensorTempMin;
        private DTGLabelTextUnit dtgLTUConductivityMax;
        private DTGLabelTextUnit dtgLTUElecImpdMax;
        private DTGLabelTextUnit dtgLTUConductivityMin;
        private DTGLabelTextUnit dtgLTUElecImpdMin;
        private DTGLabelTextUnit dtgLTUCoilResistorMax;
        private DTGLabelTextUnit dtgLTUMinFlowrate;
        private DTGLabelTextUnit dtgLTUCoilResistorMin;
        private DTGLabelTextUnit dtgLTUMaxFlowrate;
        private GroupBox grpOutputReading;
        private DTGLabelTextUnit dtgLTUDO1State;
        private DTGLabelTextUnit dtgLTUDO1Frequency;
        private GroupBox grpGroundingCheck;
        private ProgressBar progressBar1;
        private Button btnStart;
        private DTGLabelTextUnit dtgLTUPowerSpectrum;
        private DTGLabelTextUnit dtgLTUAmp4;
        private DTGLabelTextUnit dtgLTUAmp3;
        private DTGLabelTextUnit dtgLTUAmp2;
        private DTGLabelTextUnit dtgLTUFreq4;
        private DTGLabelTextUnit dtgLTUFreq3;
        private DTGLabelTextUnit dtgLTUFreq2;
        private DTGLabelTextUnit dtgLTUAmp1;
        private DTGLabelTextUnit dtgLTUFreq1;
        private GroupBox grpRecordliner;
        private DTGTrend dtgTrend2;
        private GroupBox grpTrendLogger;
        private DTGXYPlot dtgxyPlot1;
        private DTGLabelTextUnit dtgLTUlogtime;

        #endregion

        #region Constructor

        /// <summary>
        /// InitSize sets widths on the controls InitializeComponent creates, so it runs after it.
        /// </summary>
        public Parameterize_Diagnostics()
        {
            InitializeComponent();
            InitSize();
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Destroy, Hide and Show have nothing to do here; the host calls Cleanup itself.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// GROUND_CHECK_PROGRESS is registered straight at the manager when the grounding check
        /// starts, so it is looked up by name; the items registered through objSvItems go to the
        /// business rule that reads them. Every UI update is marshalled to the control's thread.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (objAppletItemManager == null || objSvItems == null)
                    return ViewResult.Failure;

                if ((lStateInfo & 8) == 0 && (lStateInfo & 16) == 0)
                {
                    string strItemName = string.Empty;
                    if (objAppletItemManager.GetItemName(lAppletItemHandle, out strItemName) != GeneralCodes.OK)
                    {
                        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, "Failed to get the item");
                        return ViewResult.Failure;
                    }
                    if (strItemName == "GROUND_CHECK_PROGRESS")
                    {
                        int intProgress = 0;
                        if (objAppletItemManager.GetUInt(lAppletItemHandle, ref intProgress, true) != GeneralCodes.OK)
                        {
                            objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, "Failed to get the value for GROUND_CHECK_PROGRESS");
                            return ViewResult.Failure;
                        }
                        if (intProgress >= 100)
                        {
                            // Unregistered at 100 so the results are read back once per run; the
                            // next start registers the item anew.
                            objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, lAppletItemHandle, true);
                            if (!objAlwaysView.StartSequenceInQueue("Upload_SEQStartGroundingCheck"))
                                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Not able to read the grounding check results");
                        }
                        MethodInvoker UpdateProgress = delegate
                        {
                            progressBar1.Value = Math.Min(intProgress, progressBar1.Maximum);
                        };
                        if (InvokeRequired)
                            BeginInvoke(UpdateProgress);
                        else
                            UpdateProgress();
                        return ViewResult.Success;
                    }
                }

                DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                    return ViewResult.Failure;

                MethodInvoker CallMethodUI = null;
                int intValue = 0;
                switch (objItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        CallMethodUI = ExecuteFDTLockBusinessRule;
                        break;
                    // The sensor size and the pre-amplifier decide which FEX500 groups show,
                    // so they lay the page out again like the software version does.
                    case "DEVICE_SW_VERSION":
                    case "SENSOR_SIZE":
                        objSvItems.GetItemCurrentUIntValue("DEVICE_SW_VERSION", ref intValue);
                        CallMethodUI = delegate
                        {
                            UpdateforFEX500(intValue);
                            HideAndShowControl();
                        };
                        break;
                    case "PRE_AMPLIFIER":
                        int intPreAmplifier = 0;
                        objSvItems.GetItemCurrentUIntValue("PRE_AMPLIFIER", ref intPreAmplifier);
                        objSvItems.GetItemCurrentUIntValue("DEVICE_SW_VERSION", ref intValue);
                        CallMethodUI = delegate
                        {
                            EnableDisableEmptyPipe(intPreAmplifier);
                            UpdateforFEX500(intValue);
                            HideAndShowControl();
                        };
                        break;
                    case "TFE_ELECTRODE_AVAILABLE":
                        objSvItems.GetItemCurrentUIntValue("TFE_ELECTRODE_AVAILABLE", ref intValue);
                        CallMethodUI = delegate
                        {
                            EnableDisableTFEDetection(intValue);
                        };
                        break;
                    case "GROUNDING_CHECK":
                        CallMethodUI = delegate
                        {
                            ExecuteGroundCheckingBusinessRule();
                            HideAndShowControl();
                        };
                        break;
                    // HideAndShowControl also switches the cyclic output reading.
                    case "OUTPUT_READING":
                    case "LOGGER_ON_OFF":
                        CallMethodUI = HideAndShowControl;
                        break;
                    // The digital output function decides which output reading is polled.
                    case "DIGITAL_OUTPUT_FUNCTION":
                        CallMethodUI = ExecuteOutputReadingBusinessRule;
                        break;
                    default:
                        break;
                }
                if (CallMethodUI != null)
                {
                    if (InvokeRequired)
                        BeginInvoke(CallMethodUI);
                    else
                        CallMethodUI();
                }
                return ViewResult.Success;
            }
            catch (Exception ex)
            {
                // Exceptions are only traced, and the call still reports success.
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Keeps the manager and the view handle and registers the items the business rules read.
        /// Every registration is attempted; any failure makes the call return Failure.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                intViewHandle = lViewHandle;
                objAppletItemManager = clsAppletItemManager;
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                bool blnRetVal = true;
                if (objSvItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked") == null)
                {
                    objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item &&private_Fdt&&Locked");
                    blnRetVal = false;
                }
                if (objSvItems.Register(DataTypeId.Enumerated, "DEVICE_SW_VERSION", true) == null)
                {
                    objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register DEVICE_SW_VERSION");
                    blnRetVal = false;
                }
                string[] arrstrItemNames = { "SENSOR_SIZE", "PRE_AMPLIFIER", "TFE_ELECTRODE_AVAILABLE", "GROUNDING_CHECK", "OUTPUT_READING", "LOGGER_ON_OFF", "DIGITAL_OUTPUT_FUNCTION" };
                foreach (string strItemName in arrstrItemNames)
                {
                    if (objSvItems.Register(DataTypeId.Enumerated, strItemName) == null)
                    {
                        objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register " + strItemName);
                        blnRetVal = false;
                    }
                }
                blnInitialized = blnRetVal;
                return blnRetVal ? ViewResult.Success : ViewResult.Failure;
            }
            catch (NullReferenceException ex)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Failure;
            }
        }

        #endregion
    }
}
