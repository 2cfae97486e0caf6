/*
 * Hosts a system zero adjustment screen as a COM-registered control inside an FDT-style host. Init
 * registers the view with the host and starts the form by type name, and SetAppletItemManagRef
 * then stores the item manager, registers items and localizes the UI. Pressing Start forces the
 * "StartUserAdjust" sequence. When the always-view reports that sequence, the control registers
 * for UZA_ADJ_PROGRESS, and NotifyChanged moves the progress bar until the value reaches 100, then
 * unregisters and queues an upload of the adjusted values. Destroy and PrepareToRelease both end
 * in Cleanup, whose main body runs only once.
 */
using System;
using System.Drawing;
using Microsoft.Win32;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using System.Runtime.InteropServices;

namespace FEX300PA
{
    /// <summary>
    /// UserControl which runs the automatic system zero adjustment and shows its progress
    /// </summary>
    public sealed partial class EasySetup_SystemAdjust : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        DTGDebuggerHelper objDebugHelper = DTGDebuggerHelper.GetInstance;
        string strComponentName = "EasySetup_SystemAdjust";
        /// <summary>
        /// Host callback taken from the dtm in Init. It supplies the always-view, the item manager
        /// and audit trail processing, and Cleanup sets it back to null.
        /// </summary>
        IFDTManagerCallback objFDTManagerRef = null;
        IAppletItemManager objAppManager = null;
        /// <summary>
        /// Set in Init from FetchStartAlwaysView. It supplies localized strings, icons, images,
        /// sequences and the events this control subscribes to. The resource getters return null
        /// while it is unset, that is before Init and after Cleanup.
        /// </summary>
        IAlwaysView objAlwaysView;
        /// <summary>
        /// Created in SetAppletItemManagRef and used to look up items by handle in NotifyChanged.
        /// Cleanup's finally block disposes it and sets it to null.
        /// </summary>
        DTGSVItems objSvItems = null;
        IDlgHelp objHelp;
        /// <summary>
        /// Holds this instance typed as IView so it can be passed by ref to
        /// InvokeSVAppletRegisterView and fncStartFormbyRef.
        /// </summary>
        IView objIView = null;
        /// <summary>
        /// Invoke id stored at the end of a successful Init. CloseActivex receives it when the view
        /// is released.
        /// </summary>
        string strInvokeID = "";
        /// <summary>
        /// Set as the last step of Cleanup's try block, so later calls return early. It stays false
        /// if that block throws before reaching it.
        /// </summary>
        bool blnDisposed;
        /// <summary>
        /// View handle received in SetAppletItemManagRef. It is needed to register and unregister
        /// the view at UZA_ADJ_PROGRESS.
        /// </summary>
        int intViewHandle;
        #region Constructor

        /// <summary>
        /// EasySetUp_SystemAdjust constructor
        /// </summary>
        public EasySetup_SystemAdjust()
        {
            // Creates the child controls; it must run before the help handler or any UI code
            // touches them.
            InitializeComponent();

            //Instantiate help object
            objHelp = new DlgHelp();
             
            //Bind method for help request
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
        }
        #endregion

        #region COM Registration

        /// <summary>
        /// Adds the ActiveX control entries to the registry during COM registration
        /// </summary>
        /// <param name="type">The registered type</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // A SecurityException ends registration quietly, keeping whatever subkeys were already
            // written.
            try
            {
                // Opens the class key in writable mode, with the GUID formatted in braces by the
                // "B" specifier.
                RegistryKey objKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                objKey.CreateSubKey("Control");
                objKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                objKey.CreateSubKey("MiscStatus").SetValue("", "131457");
                // The TypeLib default value is the assembly's type library GUID, also in braces
                // form.
                objKey.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                System.Globalization.CultureInfo objCulture = System.Globalization.CultureInfo.InvariantCulture;
                Version objVersion = type.Assembly.GetName().Version;
                objKey.CreateSubKey("Version").SetValue("", objVersion.Major.ToString(objCulture) + "." + objVersion.Minor.ToString(objCulture));
                objKey.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// Removes the ActiveX control entries from the registry during COM unregistration
        /// </summary>
        /// <param name="type">The unregistered type</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole class key tree. ArgumentException, which arises when the key
                // is absent, is ignored, so unregistering twice does not fail.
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

        #region Interface Implementation
        /// <summary>
        /// Method to clean up in the event of a DTM 'destroy' instruction
        /// </summary>
        /// <returns>Returns a ViewResult value - Success or Failure</returns>
        ViewResult IView.Destroy()
        {
            // Success is returned whatever Cleanup logs.
            Cleanup();
            return ViewResult.Success;
        }

        /// <summary>
        /// Called when the view is hidden
        /// </summary>
        /// <returns>Returns a ViewResult value - Success</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Method to notify changes to a view of items they are currently registered against.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle to the FDT item.</param>
        /// <param name="bShadowValue">Describes whether the notification is of the shadow/leading value.</param>
        /// <param name="lStateInfo">The appletItem's state mask.</param>
        /// <param name="lUserlong">User defined data.</param>
        /// <returns>Returns a ViewResult value - Success or Failure</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // The progress value is read only when both bit 8 and bit 16 of the state mask are
                // clear. For example, lStateInfo 24 or 8 skips this block but still reaches the
                // private-item check below.
                if (((lStateInfo & 8) == 0) && ((lStateInfo & 16) == 0))
                {
                    string strItemName = string.Empty;
                    // If the handle cannot be resolved to a name, the method returns Failure
                    // before the private-item check.
                    GeneralCodes RetVal = objAppManager.GetItemName(lAppletItemHandle, out strItemName);
                    if (RetVal != GeneralCodes.OK)
                    {
                        objDebugHelper.DTGDebugMessage(strComponentName, Severity.Error, "Failed to get the item");
                        return ViewResult.Failure;
                    }
                    int intItemValue = 0;
                    switch (strItemName)
                    {
                        case "UZA_ADJ_PROGRESS":
                            // Reads the value as an unsigned integer into the ref variable that
                            // starts at 0.
                            RetVal = objAppManager.GetUInt(lAppletItemHandle, ref intItemValue, true);
                            if (RetVal != GeneralCodes.OK)
                            {
                                objDebugHelper.DTGDebugMessage(strComponentName, Severity.Error, "Failed to get the value for UZA_ADJ_PROGRESS");
                            }
                           else if(intItemValue >= 100)
                            {
                                // At 100 or more the view drops its progress registration, so
                                // further progress notifications stop, and the upload of adjusted
                                // values is queued.
                                objAppManager.fncUnRegisterViewAtAppletItem(intViewHandle, lAppletItemHandle, true);
                                if (!objAlwaysView.StartSequenceInQueue("Upload_AdjustSetValues"))
                                {
                                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Not Able to Read Adjust Set Values");
                                }
                            }
                            // The bar is updated on every path, including a failed read, where it
                            // receives whatever the ref argument then holds.
                            barControlSysZeroAdj.Value = intItemValue;
                            break;
                        default: break;
                    }
                }

                // objSvItems is null before SetAppletItemManagRef and after Cleanup. A
                // notification in either state returns Failure.
                if (objSvItems == null)
                    return ViewResult.Failure;

                // This lookup also runs for UZA_ADJ_PROGRESS notifications. A handle not known to
                // objSvItems returns Failure even though the bar was already updated.
                DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objItem == null)
                    return ViewResult.Failure;                

                switch (objItem.ItemName)
                {
                    case "&&private&&PreparetoRelease":
                        bool blnPrepareToRelease = false;
                        // The private flag's current value decides the outcome: only true closes
                        // the control. Both release items lead to the same CloseActivex call.
                        objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoRelease", ref blnPrepareToRelease);
                        if(blnPrepareToRelease)
                            objSvItems.CloseActivex(strInvokeID);
                        break;

                    case "&&private&&PreparetoReleaseComm":
                        bool blnPrepareToReleaseComm = false;
                        objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoReleaseComm", ref blnPrepareToReleaseComm);
                        if (blnPrepareToReleaseComm)
                            objSvItems.CloseActivex(strInvokeID);
                        break;
                    default: break;
                }
                return ViewResult.Success;
            }
            catch (Exception oEx)
                {
                // The message and the stack trace are joined into one trace entry.
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, oEx.Message + oEx.StackTrace);
                // Exceptions are logged, and the host still receives Success.
                return ViewResult.Success;
            }          
        }

        /// <summary>
        /// This method will be called by framework once after creating the view instance to set the various references.
        /// </summary>
        /// <param name="lViewHandle">The unique handle given by FDT framework to identify the view.</param>
        /// <param name="clsAppletItemManager">Reference to FDT Applet Item Manager</param>
        /// <returns>Returns a ViewResult value - Success or Failure</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The handle is stored first because the progress registration and unregistration
                // use it later.
                intViewHandle = lViewHandle;
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objAppManager = clsAppletItemManager;
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // When called off the UI thread, BeginInvoke only queues RegisterEvent, so the
                // subscription may happen after this method has already returned.
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker)RegisterEvent);
                else
                    RegisterEvent();               

                //Register the DTG_SV items
                if (!objSvItems.RegisterFDTItems())
                    return ViewResult.Failure;

                // RegisterObjectNames also resets the progress bar to 0, so a new session starts
                // from an empty bar.
                if (RegisterObjectNames() != GeneralCodes.OK)
                    return ViewResult.Failure;

                // RefreshUI touches controls and subscribes UpdateAdjustSetValues, so it is also
                // marshalled to the UI thread when needed.
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker)RefreshUI);
                else
                    RefreshUI();
                return ViewResult.Success;
            }
            catch (NullReferenceException nullException)
            {
                // Only NullReferenceException is caught here; other exceptions pass to the caller.
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, nullException.Message + nullException.StackTrace);
                return ViewResult.Failure;
            }
        }

        /// <summary>
        /// Called when the view is shown
        /// </summary>
        /// <returns>Returns a ViewResult value - Success</returns>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }
        #endregion

        #region IResource Implementation

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl,ref bool IsError)
        {
            // Always reports index 12 as next and marks this page as not the last; IsError is left
            // unchanged.
            NextControlIndex = 12;
            IsLastControl = false;
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            // Returns null when the always-view is unset.
            return objAlwaysView.LoadResString(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The setter ignores the assigned value.
            set
            {
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Forwards the parameter change to the host callback stored in Init.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// Data state updates are accepted and ignored.
        /// </summary>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        /// <summary>
        /// Load resource image 
        /// </summary>
        /// <param name="ResourceId">resource id</param>
        /// <returns>returns image</returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return (Image)objAlwaysView.LoadResImage(ResourceId);
        }
       
        /// <summary>
        /// Describes the site where the control is called from
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }          

        #endregion
        #region IDTMActiveXPO
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                // A null dtm returns false before any field is set.
                if (dtm == null)    
                    return false;

                objFDTManagerRef = dtm as IFDTManagerCallback;
                                
                bool success=false;
                // The always-view is obtained from the host and kept for resources, sequences and
                // events.
                IDTMStartAlwaysCallback startAlways  = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)startAlways;
                
                this.objIView = this;
                // Registration needs the IView reference passed by ref; a false result aborts Init
                // before the form starts.
                success = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView,invokeId,functionCall);
                if (!success)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }
                // The item manager is fetched only after a successful registration, then used to
                // start this form by its full type name.
                this.objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                GeneralCodes eRet = objAppManager.fncStartFormbyRef(ref objIView, "FEX300PA.EasySetup_SystemAdjust");
                if (eRet != GeneralCodes.OK)
                    return false;
                // The invoke id is stored only when every earlier step succeeded.
                this.strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException nullException)
            {
                // The localized warning is logged only when the always-view was already fetched;
                // the two English traces are always written.
                if (objAlwaysView != null)
                    objDebugHelper.DTGTraceMessage(objAlwaysView.LoadResString("DTM_DIAGNOSIS"), Severity.Warning, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Exception:" + nullException.Message);
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Stack Trace :" + nullException.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// objSvItems is used before Cleanup runs, because Cleanup disposes it and sets it to null.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            //method for executing cleanup  while closing form
            if (objSvItems != null)
                objSvItems.CloseActivex(strInvokeID);

            Cleanup();

            // Always reports true, whatever Cleanup logs.
            return true;
        }
        #endregion

        #region IContextHelp
        int IContextHelp.ContextHelpID
        {
            get
            {
                // Every instance reports the easy setup help id.
                return (int)HelpIdDefine.HID_EasySetUp;
            }
        }

        #endregion

        /// <summary>
        /// Method to refresh the UI
        /// </summary>
        private void RefreshUI()
        {
            // The title joins two resource strings with " - ".
            lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP_MENU") + " - " + objAlwaysView.LoadResString("FEX_Online");
            lblSysZeroAutoAdjust.Text = objAlwaysView.LoadResString("FEX_SysZeroAutoAdjust");
            dtgLTUSystemZero.CaptionLabel = objAlwaysView.LoadResString("FEX_SysZero");
            lblProgress.Text = objAlwaysView.LoadResString("FEX_Progress");
            btnStart.Text = objAlwaysView.LoadResString("FEX_Start");
            // Removing the handler before adding it keeps exactly one subscription, even when
            // RefreshUI runs again after a culture change.
            objAlwaysView.UpdateAdjustSetValues -= new EventHandler<UpdateAdjustSetValuesArgs>(objAlwaysView_UpdateAdjustSetValues);
            objAlwaysView.UpdateAdjustSetValues += new EventHandler<UpdateAdjustSetValuesArgs>(objAlwaysView_UpdateAdjustSetValues);
        }

        private void objAlwaysView_UpdateAdjustSetValues(object sender, UpdateAdjustSetValuesArgs e)
        {
            int intHandle = -1;
            GeneralCodes eRet = GeneralCodes.Failure;

            // Only the "StartUserAdjust" sequence is handled; other sequence names are ignored.
            switch (e.currSequenceName)
            {
                case "StartUserAdjust":
                    // Registers this view at UZA_ADJ_PROGRESS with the literal arguments 0 and 10.
                    // The returned handle is not kept, because NotifyChanged receives it again as
                    // lAppletItemHandle.
                    eRet = objAppManager.fncRegisterViewAtAppletItem("UZA_ADJ_PROGRESS", true, intViewHandle, ref intHandle, 0, 10);
                    if(eRet != GeneralCodes.OK)
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register UZA_ADJ_PROGRESS");
                    break;
            }
        }

        private void RegisterEvent()
        {
            // Cleanup removes this subscription.
            objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
        }
        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // A culture change reloads every caption and re-subscribes the adjust handler.
            RefreshUI();
        }

        private void Cleanup()
        {
            try
            {
                // Makes a second Cleanup call, for example Destroy after PrepareToRelease, skip
                // the unregistering below.
                if (blnDisposed)
                    return;

                //Unblock the DTG_CTrl Items
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                objFDTManagerRef = null;
                if (objAlwaysView != null)
                {
                    objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                    objAlwaysView.UpdateAdjustSetValues -= new EventHandler<UpdateAdjustSetValuesArgs>(objAlwaysView_UpdateAdjustSetValues);
                }
                objAlwaysView = null;
                // The handler is set to null after unregistering, and that unregistering is
                // skipped when it is already null.
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;
            }
            catch (NullReferenceException nullException)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Exception:" + nullException.Message + nullException.StackTrace);
            }
            finally
            {
                // The finally block also runs after the early return and after a caught exception.
                // objSvItems is null by then on a repeated call, so the view is unregistered and
                // disposed only once.
                if (objSvItems != null)
                {
                    // The view is unregistered from the item manager before the items are
                    // disposed.
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Method to register the private items as FDT Items via SV_Items
        /// </summary>
        private GeneralCodes RegisterObjectNames()
        {
            bool blnSuccess = true;
            #region Register with DTGSVItems
            // Each private flag is registered as a Boolean with initial value false.
            if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.Item) == null)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item &&private&&PreparetoRelease");
                // One failed registration makes the method return
                // DTG_S_FALSE, and the second registration is still attempted.
                blnSuccess = false;
            }

            if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Item) == null)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item &&private&&PreparetoReleaseComm");
                blnSuccess = false;
            }

            // The bar is reset here, whether or not the registrations succeeded.
            barControlSysZeroAdj.Value = 0;
            #endregion

            if (blnSuccess)
            {
                return GeneralCodes.OK;
            }
            else
            {
                // SetAppletItemManagRef accepts only OK, so DTG_S_FALSE makes it fail.
                return GeneralCodes.DTG_S_FALSE;
            }
        }

        private void btnAutoAdjust_Click(object sender, EventArgs e)
        {
            // CommunicationActive becomes true only when the forced sequence returns OK, and false
            // on any other code.
            if(objAlwaysView.ForceSequence("StartUserAdjust") != GeneralCodes.OK)
            {
                objAlwaysView.CommunicationActive = false;
            }
            else
            objAlwaysView.CommunicationActive = true;
        }

        #region Help Methods

        /// <summary>
        /// Method to invoke the .chm file on raising the help event
        /// </summary>
        /// <param name="sender">The sender of the event handler</param>
        /// <param name="hlpevent">The event data</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from objSvItems and the country code from the always-view,
            // converted to an integer for ShowHelp.
            string strHelpFile = objSvItems.FetchHelpFileName();
   
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strHelpFile);
        }

        #endregion
    }
}
