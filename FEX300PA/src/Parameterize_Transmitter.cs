/*
 * A WinForms user control that shows transmitter parameters as labelled text fields in five group
 * boxes: transmitter, version, calibration, service acquisition and service analog range. The
 * constructor builds the designer controls and gives every field the same text width. The host
 * wires it up through IView: SetAppletItemManagRef keeps the applet item manager and builds a
 * DTGSVItems bound to the view handle. ApplyResources sets the group titles and field captions
 * from resource keys. The other IView members do nothing and report success.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    public sealed partial class Parameterize_Transmitter : UserControl, IView
    {
        /// <summary>
        /// Stays null until SetAppletItemManagRef succeeds, because it is built from the manager
        /// and view handle passed to that call.
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// Set only by SetAlwaysViewObject. ApplyResources does not read this field, because its
        /// parameter has the same name and hides it.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Fetched from Dlg.GetInstance the first time an error has to be reported, then reused.
        /// </summary>
        private IDlg objDlg = null;
        private IAppletItemManager objAppManager = null;
        /// <summary>
        /// Passed to DTGErrorMsg as the source of every error message from this control.
        /// </summary>
        private string strComponentName = "Parameterize_Transmitter";

        /// <summary>
        /// Group boxes whose titles come from resource keys in ApplyResources; each
        /// DTGLabelTextUnit below gets its caption there as well.
        /// </summary>
        private System.Windows.Forms.GroupBox grptxVersion;
        private System.Windows.Forms.GroupBox grpTxCab;
        private System.Windows.Forms.GroupBox grpTransmitter;
        private DTGLabelTextUnit dtgLTUSenFirstCalDate;
        private DTGLabelTextUnit dtgLTUSenLastCalDate;
        private DTGLabelTextUnit dtgLTUSenCalCertNo;
        private System.Windows.Forms.GroupBox grpServeiceAcquisition;
        private DTGLabelTextUnit dtgLTUDriverDAC;
        private DTGLabelTextUnit dtgLTUNoiseResetOn;
        private DTGLabelTextUnit dtgLTUNoiseResetMax;
        private DTGLabelTextUnit dtgLTUDiffCurrMode;
        private DTGLabelTextUnit dtgLTUControlTimer;
        private System.Windows.Forms.GroupBox grpServiceAnalogRange;
        private DTGLabelTextUnit dtgLTUGain32;
        private DTGLabelTextUnit dtgLTUGain8;
        private DTGLabelTextUnit dtgLTUGain16;
        private DTGLabelTextUnit dtgLTUCMRejectVal;
        private DTGLabelTextUnit dtgLTUGain1;
        private DTGLabelTextUnit dtgLTUSimulator;
        private DTGLabelTextUnit dtgLTUTransId;
        private DTGLabelTextUnit dtgLTUDigSapErpNo;
        private DTGLabelTextUnit dtgLTUDeviceVer;
        private DTGLabelTextUnit dtgLTUTxFirmwareVer;
        private DTGLabelTextUnit dtgLTUTxHardwareVer;
        private DTGLabelTextUnit dtgLTUBootloaderVer;
        private DTGLabelTextUnit dtgLTUScanMasterOption;
        private DTGLabelTextUnit dtgLTUCOMControllerVer;
        private DTGLabelTextUnit dtgLTUSenFirstCalLoc;
        private DTGLabelTextUnit dtgLTUSenLastCalLoc;
        private DTGLabelTextUnit dtgLTURateADC;
        private DTGLabelTextUnit dtgLTUAmplifier;
        private DTGLabelTextUnit dtgLTULoopControl;
        private DTGLabelTextUnit dtgLTUTxSpan;
        private DTGLabelTextUnit dtgLTUTxZero;
        private DTGLabelTextUnit dtgLTUTxRunHrs;
        /// <summary>
        /// Designer component container; it is disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, since InitSize sets properties on the controls it
        /// creates.
        /// </summary>
        public Parameterize_Transmitter()
        {
            InitializeComponent();
            // If the constructor runs off the control's thread, InitSize is queued to that thread
            // with BeginInvoke instead of touching the controls directly.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(InitSize));
            else
                InitSize();
        }

        #region IView Members
        /// <summary>
        /// Destroy, Hide, Show and NotifyChanged do no work and always return Success, so the host
        /// gets no failure from them.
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
        /// All four arguments are ignored, so no change notification updates any displayed value.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// The manager is assigned before DTGSVItems is constructed. If that constructor throws,
        /// objAppManager stays set, objSvItems stays null and the host gets Failure.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objAppManager = clsAppletItemManager;
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught here; any other exception from the
                // DTGSVItems constructor reaches the host.
                if (objDlg == null) objDlg = Dlg.GetInstance;
                // Logged at Information level even though the host is told ViewResult.Failure.
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information,
                    ex.Message + ex.StackTrace);
                // Failure tells the host the view could not bind to the manager; the stack trace
                // is appended to the logged message.
                return ViewResult.Failure;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }
        #endregion

        /// <summary>
        /// Shared text width in pixels that InitSize applies to all thirty labelled fields, so
        /// their value columns line up.
        /// </summary>
        const int CONTROL_WIDTH = 135;
        /// <summary>
        /// With a null argument nothing changes, and every group and field keeps the text set by
        /// the designer.
        /// </summary>
        internal void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // Group titles come first, then captions in the same grouping: transmitter,
                // versions, calibration, service acquisition, analog range.
                grpTransmitter.Text = objAlwaysView.LoadResString("FEX_Trans");
                grptxVersion.Text = objAlwaysView.LoadResString("PARAM_VERSION");
                grpTxCab.Text = objAlwaysView.LoadResString("PARAM_CALIBRATION");
                grpServeiceAcquisition.Text = objAlwaysView.LoadResString("PARAM_SERVICE_ACQUISITION");
                grpServiceAnalogRange.Text = objAlwaysView.LoadResString("PARAM_SERVICE_ANALOG_RANGE");

                // Each caption comes from a resource key, so the text depends on what the
                // IAlwaysView resource table returns.
                dtgLTUTxSpan.CaptionLabel = objAlwaysView.LoadResString("FEX_TxSpan");
                dtgLTUTxZero.CaptionLabel = objAlwaysView.LoadResString("FEX_TxZero");
                dtgLTUTxRunHrs.CaptionLabel = objAlwaysView.LoadResString("FEX_TxRunHrs");
                dtgLTUTransId.CaptionLabel = objAlwaysView.LoadResString("FEX_TransmitterID");

                dtgLTUDigSapErpNo.CaptionLabel = objAlwaysView.LoadResString("FEX_SAPERPNo");
                dtgLTUSimulator.CaptionLabel = objAlwaysView.LoadResString("FEX_Simulator");
                dtgLTUTxFirmwareVer.CaptionLabel = objAlwaysView.LoadResString("FEX_TxFirmwareVer");
                dtgLTUTxHardwareVer.CaptionLabel = objAlwaysView.LoadResString("FEX_TxHardwareVer");
                dtgLTUBootloaderVer.CaptionLabel = objAlwaysView.LoadResString("FEX_BootloaderVer");
                dtgLTUCOMControllerVer.CaptionLabel = objAlwaysView.LoadResString("FEX_COMControllerVer");
                dtgLTUDeviceVer.CaptionLabel = objAlwaysView.LoadResString("FEX_DeviceVer");
                dtgLTUScanMasterOption.CaptionLabel = objAlwaysView.LoadResString("FEX_ScanMasterOption");

                dtgLTUSenFirstCalDate.CaptionLabel = objAlwaysView.LoadResString("FEX_FirstCalDate");
                dtgLTUSenLastCalDate.CaptionLabel = objAlwaysView.LoadResString("FEX_LastCalDate");
                dtgLTUSenCalCertNo.CaptionLabel = objAlwaysView.LoadResString("FEX_CalCertNo");
                dtgLTUSenFirstCalLoc.CaptionLabel = objAlwaysView.LoadResString("FEX_FirstCalLocation");
                dtgLTUSenLastCalLoc.CaptionLabel = objAlwaysView.LoadResString("FEX_LastCalLocation");

                dtgLTURateADC.CaptionLabel = objAlwaysView.LoadResString("FEX_RateADC");
                dtgLTUNoiseResetOn.CaptionLabel = objAlwaysView.LoadResString("FEX_NoiseResetON");
                dtgLTUNoiseResetMax.CaptionLabel = objAlwaysView.LoadResString("FEX_NoiseResetMax");
                dtgLTUDriverDAC.CaptionLabel = objAlwaysView.LoadResString("FEX_DriverDAC");
                dtgLTUDiffCurrMode.CaptionLabel = objAlwaysView.LoadResString("FEX_DiffCurrMode");
                dtgLTUControlTimer.CaptionLabel = objAlwaysView.LoadResString("FEX_ControlTimer");
                dtgLTULoopControl.CaptionLabel = objAlwaysView.LoadResString("FEX_LoopControl");

                dtgLTUAmplifier.CaptionLabel = objAlwaysView.LoadResString("FEX_Amplifier");
                dtgLTUGain1.CaptionLabel = objAlwaysView.LoadResString("FEX_Gain1Val");
                dtgLTUGain16.CaptionLabel = objAlwaysView.LoadResString("FEX_Gain16Val");
                dtgLTUCMRejectVal.CaptionLabel = objAlwaysView.LoadResString("FEX_CMRejectVal");
                dtgLTUGain8.CaptionLabel = objAlwaysView.LoadResString("FEX_Gain8Val");
                dtgLTUGain32.CaptionLabel = objAlwaysView.LoadResString("FEX_Gain32Val");
            }
        }
        /// <summary>
        /// Only stores the reference; captions are not refreshed until ApplyResources is called
        /// with an IAlwaysView.
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
            objAlwaysView = objAlwysView;
        }
        /// <summary>
        /// Runs once from the constructor, either directly or queued through BeginInvoke.
        /// </summary>
        private void InitSize()
        {
            // TextWidth is set on each field one by one; a new field needs its own line here to
            // match the others.
            dtgLTUTxSpan.TextWidth = CONTROL_WIDTH;
            dtgLTUTransId.TextWidth = CONTROL_WIDTH;
            dtgLTUTxZero.TextWidth = CONTROL_WIDTH;
            dtgLTUDigSapErpNo.TextWidth = CONTROL_WIDTH;
            dtgLTUTxRunHrs.TextWidth = CONTROL_WIDTH;
            dtgLTUSimulator.TextWidth = CONTROL_WIDTH;
            dtgLTUTxFirmwareVer.TextWidth = CONTROL_WIDTH;
            dtgLTUBootloaderVer.TextWidth = CONTROL_WIDTH;
            dtgLTUTxHardwareVer.TextWidth = CONTROL_WIDTH;
            dtgLTUCOMControllerVer.TextWidth = CONTROL_WIDTH;
            dtgLTUDeviceVer.TextWidth = CONTROL_WIDTH;
            dtgLTUScanMasterOption.TextWidth = CONTROL_WIDTH;
            dtgLTUSenFirstCalDate.TextWidth = CONTROL_WIDTH;
            dtgLTUSenLastCalDate.TextWidth = CONTROL_WIDTH;
            dtgLTUSenCalCertNo.TextWidth = CONTROL_WIDTH;
            dtgLTUSenFirstCalLoc.TextWidth = CONTROL_WIDTH;
            dtgLTUSenLastCalLoc.TextWidth = CONTROL_WIDTH;
            dtgLTURateADC.TextWidth = CONTROL_WIDTH;
            dtgLTUNoiseResetOn.TextWidth = CONTROL_WIDTH;
            dtgLTUNoiseResetMax.TextWidth = CONTROL_WIDTH;
            dtgLTUDriverDAC.TextWidth = CONTROL_WIDTH;
            dtgLTULoopControl.TextWidth = CONTROL_WIDTH;
            dtgLTUDiffCurrMode.TextWidth = CONTROL_WIDTH;
            dtgLTUControlTimer.TextWidth = CONTROL_WIDTH;
            dtgLTUAmplifier.TextWidth = CONTROL_WIDTH;
            dtgLTUCMRejectVal.TextWidth = CONTROL_WIDTH;
            dtgLTUGain1.TextWidth = CONTROL_WIDTH;
            dtgLTUGain8.TextWidth = CONTROL_WIDTH;
            dtgLTUGain16.TextWidth = CONTROL_WIDTH;
            dtgLTUGain32.TextWidth = CONTROL_WIDTH;

            // After its text width is set, the amplifier field alone gets an explicit size of 346
            // by 20, replacing whatever size the designer gave it.
            this.dtgLTUAmplifier.Size = new System.Drawing.Size(346, 20);
        }

        /// <summary>
        /// Designer components are released only when disposing is true, that is, on an explicit
        /// Dispose rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs whether disposing is true or false, so UserControl always
            // releases its own resources.
            base.Dispose(disposing);
        }
    }
}
