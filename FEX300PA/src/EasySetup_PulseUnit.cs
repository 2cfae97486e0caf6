/*
 * Hosts an ActiveX easy-setup page through COM where the user picks the totalizer pulse unit and
 * moves on to the next page. Init registers the control as a view with the FDT manager and starts
 * it through the applet item manager. SetAppletItemManagRef then builds the item collection,
 * registers the items this page watches and loads its captions. NotifyChanged reacts to those
 * items: a release flag closes the control, and a real change of the pulse unit offers to copy it
 * to the AI2 and AI3 output units. NextClickedinEasySetup commits edited data, may force a
 * download sequence and picks the next page index, keeping state between clicks in
 * blnMovedToNextScreen and intActiveFlag. Destroy and PrepareToRelease both end in Cleanup, which
 * blnDisposed guards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Jigfdt.Fdt100;

namespace FEX300PA
{
    [ComVisible(true)]
    [ProgId("FEX300PADTM.EasySetup_PulseUnit")]
    [Guid("2D661BD2-20FA-4499-9EF8-E921664C81CA")]
    public sealed class EasySetup_PulseUnit : UserControl, IView, IResource, Jigfdt.Fdt100.IDtmActiveXControl, IContextHelp
    {
        #region Data Declaration
        /// <summary>
        /// AppItem Ref to Manage SVItems of This View
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItems objSvItems;
        /// <summary>
        /// Set in Init from the IDtm passed in, used to forward audit trail events and set to null
        /// by Cleanup.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IFDTManagerCallback objFDTManagerRef;
        /// <summary>
        /// Item manager fetched in Init; it starts this form under the name
        /// "FEX300PA.EasySetup_PulseUnit".
        /// </summary>
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Supplies resource strings, icons and images, the culture event, the blnDownloadUnits
        /// flag, Do1Val and ForceSequence. RefreshUI, CopyTotalizerUnit, DownloadTOTALIZER and
        /// onHelpRequested use it without a null check, so they need Init to have succeeded first.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// This control typed as IView, passed by ref both when the view is registered and when the
        /// form is started.
        /// </summary>
        private IView objIView;
        /// <summary>
        /// Ref.
        /// </summary>
        private IDlgHelp objHelp;
        /// <summary>
        /// Set to true at the end of Cleanup's main body, so later calls skip unregistering the
        /// handler and the culture event.
        /// </summary>
        bool blnDisposed;
        /// <summary>
        /// To track whether customer has moved to the next screen
        /// </summary>
        private bool blnMovedToNextScreen;
        /// <summary>
        /// Helps to store the invoke Id
        /// </summary>
        private string strInvokeID;
        /// <summary>
        /// Holds 0 or 1. It becomes 1 when DownloadTOTALIZER runs or when the data is unchanged,
        /// and NextClickedinEasySetup advances only while it is 1, then resets it to 0.
        /// </summary>
        private int intActiveFlag;
        /// <summary>
        /// Message box helper, fetched in SetAppletItemManagRef and used for the copy prompt.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Combo bound to the TOTALIZER_PULSE_UNIT item through its ObjectNameCombo setting.
        /// </summary>
        private DTGLblCmbUnit dtgLCUTotalizerPulseUnit;
        /// <summary>
        /// Hidden control that tracks the bound controls, reports their data state and commits
        /// their changes.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Shared trace helper; strComponentName is passed to it as the source of each message.
        /// </summary>
        private DTGDebuggerHelper objDebugHelper = DTGDebuggerHelper.GetInstance;
        private string strComponentName = "EasySetup_PulsesUnit";
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Functions

        #region Constructor

        /// <summary>
        /// Constructor instantiate Applet Manager.
        /// </summary>
        public EasySetup_PulseUnit()
        {
            // Must run first so the combo and the handler exist before any registration uses them.
            InitializeComponent();
            objHelp = new DlgHelp();
            // F1 help opens the help file, which depends on objSvItems and objAlwaysView already
            // being set.
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
        }

        #endregion

        #region Class Register, UnRegister

        /// <summary>
        /// The Register method will be called by the .Net runtime when the component
        /// type is registered as a control.  The CodeBase value will be automatically
        /// added to the registry.
        /// </summary>
        /// <param name="type">control type</param>
        [ComRegisterFunction()]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Only SecurityException is caught, so registration is skipped without notice when
            // registry access is denied; other exceptions still propagate.
            try
            {
                // Opens, for writing, the CLSID key of the type's GUID in "B" format, the form
                // with braces.
                RegistryKey regKey = Registry.ClassesRoot.OpenSubKey
                    ("CLSID\\" + type.GUID.ToString("B"), true);
                // A "Control" subkey lists the class as an ActiveX control for COM containers.
                regKey.CreateSubKey("Control");
                regKey.CreateSubKey("Implemented Categories" + "\\" + "{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                regKey.CreateSubKey("MiscStatus").SetValue("", "131457");
                // Points COM clients at the type library GUID of this assembly.
                regKey.CreateSubKey("TypeLib").SetValue("",
                    Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                Version version = type.Assembly.GetName().Version;

                System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;
                regKey.CreateSubKey("Version").SetValue("", version.Major.ToString(provider)
                    + "." + version.Minor.ToString(provider));
                regKey.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// Called to unregister the control.
        /// </summary>
        /// <param name="type">control type</param>
        [ComUnregisterFunction()]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID tree. ArgumentException, which is thrown when the key
                // does not exist, is ignored along with SecurityException.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (ArgumentException)
            {
            }
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Unregister control from Applet Manager and free all refreneces
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Cleanup can run twice, from here and from PrepareToRelease; blnDisposed makes the
            // second call skip most of its work.
            Cleanup();
            return ViewResult.Success;
        }

        /// <summary>
        /// Not Implemented
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Event Handler for Applet Item Changed
        /// </summary>
        /// <param name="lAppletItemHandle">Applet Item Handle</param>
        /// <param name="bShadowValue">To False, it will update the Applet blck value</param>
        /// <param name="lStateInfo">Info for change. Used if two or more Apps update same item</param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue,
            int lStateInfo, int lUserlong)
        {
            try
            {

                // Cleanup notifications are checked before objSvItems, so they succeed even after
                // Cleanup has set it to null.
                if (lStateInfo == (int)NotifyChange.NCF_BY_ITEM_CLEANUP)
                    return ViewResult.Success;
                else if (objSvItems == null)
                    return ViewResult.Failure;

                // An unknown handle gives Failure; a known item whose name is not handled below
                // gives Success.
                DTGSVItem objCurItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objCurItem == null)
                    return ViewResult.Failure;

                switch (objCurItem.ItemName)
                {
                    // Both release flags are handled the same way: when the flag reads true, the
                    // control closes using the invoke id stored by Init.
                    case "&&private&&PreparetoRelease":
                        {
                            bool blnCloseActivex = false;
                            objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoRelease", ref blnCloseActivex);
                            if (blnCloseActivex)
                                objSvItems.CloseActivex(strInvokeID);
                            break;
                        }

                    case "&&private&&PreparetoReleaseComm":
                        {
                            bool blnCloseActivex = false;
                            objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoReleaseComm", ref blnCloseActivex);
                            if (blnCloseActivex)
                                objSvItems.CloseActivex(strInvokeID);
                            break;
                        }

                    case "TOTALIZER_PULSE_UNIT":
                        {
                            int intOldVal = 0;
                            int intNewVal = 0;
                            // The copy is offered only when the stored value really changed and
                            // the new unit is not the custom unit, whose text is set separately.
                            objSvItems.GetItemOldUIntValue("TOTALIZER_PULSE_UNIT", ref intOldVal);
                            objSvItems.GetItemCurrentUIntValue("TOTALIZER_PULSE_UNIT", ref intNewVal);

                            if (intOldVal != intNewVal && intNewVal != Constants.Tot_Pulse_Unit_Custom)
                            {
                                // The notification may arrive off the UI thread, and
                                // CopyTotalizerUnit shows a dialog, so the call is queued on the
                                // UI thread and returns before the user answers.
                                if (InvokeRequired) BeginInvoke(new MethodInvoker(CopyTotalizerUnit));
                                else CopyTotalizerUnit();
                            }
                            break;
                        }
                    default:
                        break;
                }
                return ViewResult.Success;
            }
            catch (Exception ex)
            {
                // Exceptions are traced but still reported to the item manager as Success.
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, ex.Message + ex.StackTrace);
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Register control as an View in Applet Manager.
        /// Register all SVD's attached to this control.
        /// </summary>
        /// <param name="lViewHandle">View Handle assigned by Applet Manager
        /// to be used to call RegisterApplets</param>
        /// <param name="clsAppletItemManager">Applet Item Manager to Perform Applet Operation</param>
        /// <returns>True, if control registration successfull</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle,
            IAppletItemManager clsAppletItemManager)
        {
            // Registration failures are traced, and the remaining items still register. Any single
            // failure makes the result Failure.
            bool blnResult = true;
            // The item collection is bound to this view handle and must exist before
            // RegisterFDTItems, Register and any NotifyChanged lookup.
            objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objDlg = Dlg.GetInstance;
            // Registering the handler with the same manager lets it track the bound combo and
            // report its data state later.
            dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

            #region Critical Events Registration
            // The culture event needs objAlwaysView, so this relies on Init having fetched it; off
            // the UI thread the subscription is only queued.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(RegisterEvent));
            else
                RegisterEvent();
            #endregion
            // Failing here returns at once, so neither the private items nor TOTALIZER_PULSE_UNIT
            // get registered, and the captions are not refreshed.
            if (!objSvItems.RegisterFDTItems())
                return ViewResult.Failure;

            // Register AppletItem of this View (Private Applet Items)
            if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease",
                false, DTGSVItemType.Item) == null)
            {
                // Register returns null on failure; the loss is traced and the remaining items are
                // still tried.
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal,
                    "Failed to register the private Applet Item &&private&&PreparetoRelease");
                blnResult = false;
            }
            if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm",
                false, DTGSVItemType.Item) == null)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal,
                    "Failed to register the private Applet Item &&private&&PreparetoReleaseComm");
                blnResult = false;
            }

            //Registration of SVD_TOTALIZERPULSEUNIT
            if (objSvItems.Register(DataTypeId.UINT32, "TOTALIZER_PULSE_UNIT", false, DTGSVItemType.Item) == null)
            {
                // Without this item, unit changes never reach NotifyChanged and no copy is
                // offered.
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "SVD_TOTALIZERPULSEUNIT registration failed");
                blnResult = false;
            }
            //End

            #region Initial Updating of UI
            //To load the Last State of UI, Refresh UI
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
            #endregion

            // Captions are loaded even when a registration failed; only the result reports it.
            if (blnResult)
            {
                return ViewResult.Success;
            }
            return ViewResult.Failure;
        }

        /// <summary>
        /// To make control visible
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #endregion

        #region IResource Methods

        /// <summary>
        /// Called when move to next screen is called from EasySetupMDI form
        /// Decides whether to move to next screen or stay on the same.
        /// And also returns the screen to be loaded
        /// </summary>
        /// <param name="NextControlIndex">The ParentControlIndex value of the control to be loaded in Easy Setup</param>
        /// <param name="IsLastControl">Flag to indicate whether the control to be loaded is last element of the table</param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

            // This flag alternates between calls. A call that advances sets it, and the next call
            // only clears it and leaves all three ref parameters untouched.
            if (!blnMovedToNextScreen)
            {
                DataState currentDataState;
                // The handler reports the combined state of the bound controls.
                currentDataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                if (currentDataState == DataState.DSTATE_INVALID)
                {
                    // Invalid input keeps the user here: the control is usable again and index 5
                    // is returned.
                    this.Enabled = true;
                    this.Cursor = Cursors.Default;
                    NextControlIndex = 5;
                    IsLastControl = false;
                    return;
                }
                else if (currentDataState == DataState.DSTATE_MODIFIED)
                {
                    // Changes are committed before the download so that the forced sequence works
                    // on the new values.
                    dtgCtrlItemHandler1.CommitDataChanges();

                    // While intActiveFlag is already 1, the download is skipped and the page
                    // advances directly.
                    if (intActiveFlag == 0)
                    {
                        // Setting this before the sequence stops CopyTotalizerUnit from prompting
                        // while the download is running.
                        objAlwaysView.blnDownloadUnits = true;
                        // Only Running keeps the page; every other result falls through, and since
                        // DownloadTOTALIZER set intActiveFlag to 1, the page then advances.
                        if (DownloadTOTALIZER() == GeneralCodes.Running)
                        {
                            this.Enabled = true;
                            this.Cursor = Cursors.Default;
                            NextControlIndex = 5;
                            IsLastControl = false;
                            return;
                        }
                    }
                }
                else
                {
                    // Unchanged data needs no download, so the page is marked ready to advance.
                    intActiveFlag = 1;
                }
                if (intActiveFlag == 1)
                {
                    blnMovedToNextScreen = true;
                    // The following page depends on Do1Val: 3 (logic) gives index 10, any other value
                    // gives 6.
                    if (objAlwaysView.Do1Val == Constants.DO_Function_Logic)
                        NextControlIndex = 10;
                    else
                        NextControlIndex = 6;
                    IsLastControl = false;
                    // Reset so the next pass through this page starts without a pending advance.
                    intActiveFlag = 0;
                }
            }
            else
            {
                // Clearing the flag makes the next call evaluate the page again.
                blnMovedToNextScreen = false;
            }
        }

        /// <summary>
        /// To Retreive the String from the language DLLs
        /// </summary>
        /// <param name="ResourceId">String ResourceId for the particular string</param>
        /// <returns>Returns the translated string</returns>
        string IResource.GetTextFromResource(String ResourceId)
        {
            // Resources cannot be loaded before Init or after Cleanup, so null is returned.
            if (objAlwaysView == null)
                return null;
            return objAlwaysView.LoadResString(ResourceId);
        }

        /// <summary>
        /// The setter ignores its value.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(String ParameterName, String ChangedFrom, String ChangedTo)
        {
            // objFDTManagerRef is set only by Init and set to null by Cleanup, so this needs a
            // live view.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(String ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState)
        {

        }

        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            // The loaded object is cast, so a resource of another type throws
            // InvalidCastException.
            return (System.Drawing.Icon)(objAlwaysView.LoadResIcon(ResourceId));
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return (System.Drawing.Image)(objAlwaysView.LoadResImage(ResourceId));
        }

        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Initiallize control
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                #region FDTIDTM Reference Sample Codes
                // A null dtm returns false before anything is registered.
                if (dtm == null)
                    return false;
                // The "as" cast gives null for a dtm that does not implement the callback; the
                // next call then throws NullReferenceException, which the catch below turns into
                // false.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnViewRegistrationResult = false;
                //Comminicate to the FDTIDTM about its availability
                IDTMStartAlwaysCallback objStartAlways = objFDTManagerRef.FetchStartAlwaysView();
                // Direct cast, which throws InvalidCastException if the start callback does not
                // implement IAlwaysView; the catch below does not handle that exception.
                objAlwaysView = (IAlwaysView)objStartAlways;
                objIView = this;

                //Register View to FDTIDTM
                blnViewRegistrationResult = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                // When view registration is refused, the item manager is never fetched and the
                // form is never started.
                if (!blnViewRegistrationResult)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                //Start this View
                GeneralCodes enmResult = objAppManager.fncStartFormbyRef(ref objIView,
                    "FEX300PA.EasySetup_PulseUnit");

                // Any start result other than OK fails Init, and strInvokeID is then never stored.
                if (enmResult != GeneralCodes.OK)
                    return false;
                // Stored only on full success, because CloseActivex uses it to identify this
                // control.
                strInvokeID = invokeId;
                return true;
                #endregion
            }
            catch (NullReferenceException ex)
            {
                // The localized diagnosis is traced only when the always view was already
                // obtained; the raw message and stack are always traced.
                if (objAlwaysView != null)
                    objDebugHelper.DTGTraceMessage(objAlwaysView.LoadResString("DTM_DIAGNOSIS"), Severity.Error,
                        objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Exception:" + ex.Message);
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Perform available operations to release the control 
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            /// call API to let the FDIDTM know that the view has been closed
            if (objSvItems != null)
                objSvItems.CloseActivex(strInvokeID);
            // The close call comes before Cleanup because Cleanup disposes objSvItems and sets it
            // to null; the result is always true.
            Cleanup();
            return true;
        }

        #endregion

        #region IContextHelp Members
        int IContextHelp.ContextHelpID
        {
            // Every instance reports the same easy-setup help topic.
            get { return (int)HelpIdDefine.HID_EasySetUp; }
        }
        #endregion
        #endregion

        #region Methods

        #region Cultural Functions

        private void RegisterEvent()
        {
            // Added once per SetAppletItemManagRef; Cleanup removes it so the shared always view
            // stops calling this control.
            objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
        }

        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // A culture change only reloads the caption strings; the bound values are not reread.
            RefreshUI();
        }

        #endregion

        #region Helper Function

        private DRAVEVIO.DTM500.Library.GeneralCodes DownloadTOTALIZER()
        {
            // Set before the sequence starts, whatever it returns, so a later click with modified
            // data skips a new download and advances.
            intActiveFlag = 1;
            GeneralCodes enmRetVal = GeneralCodes.Failure;
            // The result is returned unchanged. Only Running makes the
            // caller keep the page.
            enmRetVal = objAlwaysView.ForceSequence("EASYSETUP_TOTALIZER_UNIT");
            if (enmRetVal != GeneralCodes.OK)
            {
                if (enmRetVal == GeneralCodes.SequenceisnotNeeded)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Info, "There is no change in the values, Sequence is no needed!");
                }
                else if (enmRetVal == GeneralCodes.Running)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Info, "Sequence is running in background, Please Wait!");
                }
                else
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Error in Starting Sequence");
                }
            }
            return enmRetVal;
        }

        /// <summary>
        /// To Refresh the values in the User Defined Controls. Also called when new setting needs to be loaded
        /// </summary>
        private void RefreshUI()
        {
            // The title joins two resource strings with " - ".
            lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP_MENU") + " - " + objAlwaysView.LoadResString("FEX_Online");
            // Replaces the resource id set by the designer with the translated caption.
            dtgLCUTotalizerPulseUnit.CaptionLabel = objAlwaysView.LoadResString("FEX_Totalizer/PulseUnit");
        }

        /// <summary>
        /// Cleanup the class. Unregister the control
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // An early return here still runs the finally block, but by then objSvItems is
                // already null, so nothing is released twice.
                if (blnDisposed)
                    return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                objFDTManagerRef = null;

                if (objAlwaysView != null)
                {
                    // Removing a new delegate for the same target and method drops the one added
                    // in RegisterEvent, because delegates compare by target and method.
                    objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>
                        (objAlwaysView_CultureChanged);
                }
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                /// free all item refs and control refs.
                if (objSvItems != null)
                {
                    // In the finally block, so the view is unregistered and the items disposed
                    // even when the body above threw NullReferenceException.
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }

        /// <summary>
        /// To Copy Totalizer Unit to AI2 ans AI3 Output Unit
        /// </summary>
        private void CopyTotalizerUnit()
        {
            // No prompt while a download started from this page is pending; the flag is not
            // cleared here.
            if (!objAlwaysView.blnDownloadUnits)
            {
                // The question is built from four resource strings joined by line breaks; only Yes
                // writes the values.
                if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("FEX_PARAM_COPYTOT1")
                                    + "\n " + objAlwaysView.LoadResString("FEX_PARAM_COPYTOT2")
                                    + "\n " + objAlwaysView.LoadResString("FEX_PARAM_COPYTOT3")
                                    + "\n" + objAlwaysView.LoadResString("FEX_PARAM_COPYTOT4"),
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1, 0x0,
                                    objAlwaysView.LoadResString("FEX_Parameterize"), "", 0) == DialogResult.Yes)
                {
                    int intTotVal = 0;
                    // The unit code and the custom unit text are read from their current values at
                    // the time the user answers.
                    objSvItems.GetItemCurrentUIntValue("TOTALIZER_PULSE_UNIT", ref intTotVal);
                    string strTotCustomUnit = "";
                    objSvItems.GetItemCurrentStringValue("TOTALIZER_PULSE_CUSTOM_UNIT_STRING", ref strTotCustomUnit);
                    // The same code and text go to both AI2 and AI3, so both outputs follow the
                    // totalizer unit.
                    FEXHelper.PutItemValue("AI2.OUT_SCALE_UNITS", intTotVal, DataType.UInt);
                    FEXHelper.PutItemValue("AI3.OUT_SCALE_UNITS", intTotVal, DataType.UInt);
                    FEXHelper.PutItemValue("AI2.OUT_UNIT_TEXT", strTotCustomUnit, DataType.String);
                    FEXHelper.PutItemValue("AI3.OUT_UNIT_TEXT", strTotCustomUnit, DataType.String);
                }
            }
        }

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Needs objSvItems from SetAppletItemManagRef; after Cleanup it is null.
            string strHelpFile = objSvItems.FetchHelpFileName();
            // The country code from the always view is converted to an int to choose the help
            // language.
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strHelpFile);
        }

        #endregion
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only designer components; the view is unregistered by Cleanup, not here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The title panel sits in table row 0 and the panel with the combo in row 1, while the
        /// hidden item handler is added directly to the control, outside the table.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtgLCUTotalizerPulseUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgLCUTotalizerPulseUnit
            // 
            this.dtgLCUTotalizerPulseUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUTotalizerPulseUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUTotalizerPulseUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUTotalizerPulseUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUTotalizerPulseUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUTotalizerPulseUnit.CaptionLabel = "FEX_Totalizer/PulseUnit";
            this.dtgLCUTotalizerPulseUnit.CaptionUnit = null;
            this.dtgLCUTotalizerPulseUnit.ComboWidth = 206;
            this.dtgLCUTotalizerPulseUnit.CycleTimeCombo = 0;
            this.dtgLCUTotalizerPulseUnit.DataSource = null;
            this.dtgLCUTotalizerPulseUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUTotalizerPulseUnit.DropDownHeight = 106;
            this.dtgLCUTotalizerPulseUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUTotalizerPulseUnit.DropDownWidth = 206;
            this.dtgLCUTotalizerPulseUnit.Editable = true;
            this.dtgLCUTotalizerPulseUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUTotalizerPulseUnit.FormatInfo = null;
            this.dtgLCUTotalizerPulseUnit.FormattingEnabled = true;
            this.dtgLCUTotalizerPulseUnit.IntegralHeight = true;
            this.dtgLCUTotalizerPulseUnit.ItemHeight = 13;
            this.dtgLCUTotalizerPulseUnit.LabelTextId = "FEX_Totalizer/PulseUnit";
            this.dtgLCUTotalizerPulseUnit.LeftCombo = 133;
            this.dtgLCUTotalizerPulseUnit.LeftLabel = 0;
            this.dtgLCUTotalizerPulseUnit.LeftUnit = 345;
            this.dtgLCUTotalizerPulseUnit.Location = new System.Drawing.Point(10, 32);
            this.dtgLCUTotalizerPulseUnit.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLCUTotalizerPulseUnit.MaxDropDownItems = 8;
            this.dtgLCUTotalizerPulseUnit.MaxLength = 0;
            this.dtgLCUTotalizerPulseUnit.Name = "dtgLCUTotalizerPulseUnit";
            this.dtgLCUTotalizerPulseUnit.ObjectNameCombo = "TOTALIZER_PULSE_UNIT";
            this.dtgLCUTotalizerPulseUnit.ObjectNameUnit = "Unit";
            this.dtgLCUTotalizerPulseUnit.RegisterStatusCombo = false;
            this.dtgLCUTotalizerPulseUnit.RegisterStatusUnit = false;
            this.dtgLCUTotalizerPulseUnit.SelectedIndex = -1;
            this.dtgLCUTotalizerPulseUnit.SelectedItem = null;
            this.dtgLCUTotalizerPulseUnit.SelectedValue = null;
            this.dtgLCUTotalizerPulseUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Standard;
            this.dtgLCUTotalizerPulseUnit.ShowIcon = true;
            this.dtgLCUTotalizerPulseUnit.Size = new System.Drawing.Size(340, 21);
            this.dtgLCUTotalizerPulseUnit.Sorted = false;
            this.dtgLCUTotalizerPulseUnit.SuppressResize = true;
            this.dtgLCUTotalizerPulseUnit.TabIndex = 0;
            this.dtgLCUTotalizerPulseUnit.ToolTipIcon = null;
            this.dtgLCUTotalizerPulseUnit.ToolTipText = "";
            this.dtgLCUTotalizerPulseUnit.UnitTextId = "";
            this.dtgLCUTotalizerPulseUnit.VisibleLabel = true;
            this.dtgLCUTotalizerPulseUnit.VisibleUnit = false;
            this.dtgLCUTotalizerPulseUnit.WidthLabel = 103;
            this.dtgLCUTotalizerPulseUnit.WidthUnit = 30;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(31, 88);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(28, 18);
            this.dtgCtrlItemHandler1.TabIndex = 7;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(360, 25);
            this.panel2.TabIndex = 1;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(10, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 13);
            this.lblWindowName.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(360, 125);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dtgLCUTotalizerPulseUnit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 96);
            this.panel1.TabIndex = 7;
            // 
            // EasySetup_PulseUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetup_PulseUnit";
            this.Size = new System.Drawing.Size(360, 125);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
