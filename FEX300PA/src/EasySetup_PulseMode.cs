/*
 * Hosts the pulse-mode page of the easy setup as a COM-registered user control that an FDT frame
 * drives through IDtmActiveXControl and IView. Init runs first: it takes the manager and
 * always-view from the DTM, registers the control as a view and starts the form.
 * SetAppletItemManagRef then builds the item set, subscribes to culture changes, registers two
 * private items and localizes the captions. Both of those steps read objAlwaysView, so they need
 * Init to have set it. NotifyChanged closes the control when either private item turns true, and
 * Destroy or PrepareToRelease ends in Cleanup, which detaches everything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;


namespace FEX300PA
{
    public sealed partial class EasySetup_PulseMode : UserControl,IView, IResource,IDtmActiveXControl, IContextHelp
    {
        #region Private Variable Declaration
        
        /// <summary>
        /// Created in SetAppletItemManagRef for the view handle the host passes; null before that
        /// and again after Cleanup, and NotifyChanged reports Failure while it is null.
        /// </summary>
        private DTGSVItems objSvItems = null;
        /// <summary>
        /// Set from the DTM in Init and cleared in Cleanup; PerformAuditTrailVariableEvent goes
        /// through it.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef;
        /// <summary>
        /// Supplies resource strings, icons, images, the culture event, the help country code and
        /// the Do1Val and PulseMode values that choose the next setup page.
        /// </summary>
        private IAlwaysView objAlwaysView = null;
        /// <summary>
        /// Stored only at the end of a successful Init and later passed to CloseActivex to name
        /// this instance.
        /// </summary>
        string strInvokeID;
        string strComponentName = "EasySetup_PulseMode";
        DTGDebuggerHelper objDebugHelper = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set once Cleanup has finished its main body, so a second Destroy or PrepareToRelease
        /// skips the unregister steps.
        /// </summary>
        bool blnDisposed = false;
        IDlgHelp objHelp;
        /// <summary>
        /// Kept as a field because the manager's register and start calls take the view by ref.
        /// </summary>
        private IView objIView;
        private IAppletItemManager objAppManager;

        #endregion Private Variable Declaration
        
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public EasySetup_PulseMode()
        {
            InitializeComponent();
            objHelp = new DlgHelp();
            // The help handler reads objSvItems and objAlwaysView, so F1 help depends on Init and
            // SetAppletItemManagRef having run.
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
        }

        #endregion Constructor

        #region COM Callable Destructor Functions

        /// <summary>
        /// Called if COM registration is required
        /// </summary>
        /// <param name="type"></param>
        [ComRegisterFunction, ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            // Runs during COM registration and adds subkeys under this type's CLSID key that mark
            // it as a control, list its category, set its misc status and point to its type
            // library and version. A SecurityException is caught and ignored, so registration ends
            // quietly at the step that lacked permission.
            try
            {
                Microsoft.Win32.RegistryKey Key
                = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(
                "CLSID\\" + type.GUID.ToString("B"), true);
                Key.CreateSubKey("Control");
                Key.CreateSubKey("Implemented Categories\\" +
                "{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                Key.CreateSubKey("MiscStatus").SetValue("", "131457");
                Key.CreateSubKey("TypeLib").SetValue("",
                Marshal.GetTypeLibGuidForAssembly(
                type.Assembly).ToString("B"));

                Key.CreateSubKey("Version").SetValue("", string.Format("{0}.{1}",
                 type.Assembly.GetName().Version.Major.ToString(
                 System.Globalization.CultureInfo.InvariantCulture),
                 type.Assembly.GetName().Version.Minor.ToString(
                 System.Globalization.CultureInfo.InvariantCulture)));

                Key.Close();
            }
            catch (System.Security.SecurityException secExcep)
            {
            }
        }

        /// <summary>
        /// Called to cleanup COM registry
        /// </summary>
        /// <param name="type"></param>
        [ComUnregisterFunction, ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree; an ArgumentException, raised when the key is
                // absent, and a SecurityException are both ignored.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(
                "CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException secExcep)
            {
            }
            catch (System.ArgumentException argExcep)
            {
            }

        } 

        #endregion Destructor

        #region Public ( IView) Interface Methods

        /// <summary>
        /// Method of IView to Destroy view
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; the blnDisposed flag makes whichever call
            // comes second do nothing in Cleanup's main body.
            Cleanup();
            return(ViewResult.Success);
        }

        /// <summary>
        /// Method of IView to Hide view
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            // Nothing is hidden; the host just receives Success.
            return(ViewResult.Success);
        }

        /// <summary>
        /// Method of IView to notify changes
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A zero state value is ignored; only nonzero notifications are checked against
                // the private items.
                if (lStateInfo != 0)
                {
                    if (objSvItems == null)
                        return ViewResult.Failure;

                    // The handle is mapped back to an item so the switch can compare names.
                    DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                    if (objItem == null)
                        return ViewResult.Failure;

                    switch (objItem.ItemName)
                    {
                        // Either private item reading true asks the item set to close this control
                        // under its invoke ID.
                        case "&&private&&PreparetoRelease":
                            {
                                bool blnPrepareToRelease = false;
                                objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoRelease", ref blnPrepareToRelease);
                                if (blnPrepareToRelease)
                                    objSvItems.CloseActivex(strInvokeID);
                                break;
                            }
                        case "&&private&&PreparetoReleaseComm":
                            {
                                bool blnPrepareToReleaseCom = false;
                                objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoReleaseComm", ref blnPrepareToReleaseCom);
                                if (blnPrepareToReleaseCom)
                                    objSvItems.CloseActivex(strInvokeID);
                                break;
                            }
                    }
                }
                // Any item other than the two private ones falls through to Success.
                return ViewResult.Success;
            }
            catch (Exception ex)
            {
                // Exceptions are traced and the host still gets Success.
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Method of IView to pass the IAppletItemManager interface reference
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool blnRetStatus = true;
                // The item set is built from the manager and view handle before anything else,
                // because the later registrations go through it.
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // When called off the UI thread, BeginInvoke queues the subscription on the
                // control's thread and returns at once, so it may run after this method has
                // returned.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(delegate { RegisterEvent(); }));
                else
                    RegisterEvent();

                // A failure here returns at once, before the private items are registered and
                // before RefreshUI runs.
                if (!objSvItems.RegisterFDTItems()) return ViewResult.Failure;


                    // Each registration failure is traced and recorded in blnRetStatus without
                    // stopping, so both private items are always tried.
                    if ((objSvItems.Register(DataTypeId.lData_Unsigned_Short, "&&private&&PreparetoRelease", false, DTGSVItemType.Item)) == null)
                    {
                        objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item " + "&&private&&PreparetoRelease");
                        blnRetStatus = false;
                    }

                    if ((objSvItems.Register(DataTypeId.lData_Unsigned_Short, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Item)) == null)
                    {
                        objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item " + "&&private&&PreparetoReleaseComm");
                        blnRetStatus = false;
                    }

                // Captions are localized on the UI thread in the same way as the event
                // subscription.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(delegate { RefreshUI(); }));
                else
                    RefreshUI();
                // Success only if both private items registered; one failure is enough to make the
                // result Failure.
                if (blnRetStatus)
                {
                    return ViewResult.Success;
                }
                else
                    return ViewResult.Failure;
            }
            catch (NullReferenceException exp)
            {
                // Only a NullReferenceException is caught here, for example when objAlwaysView is
                // still unset; it is traced and reported as Failure.
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, exp.Message + exp.StackTrace);
                return ViewResult.Failure;
            }
        }

        /// <summary>
        /// Method of IView to show view
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return(ViewResult.Success);
        } 

        #endregion ( IView) Interface Methods

        #region IResource Functions
        
        /// <summary>
        /// This function will be used for retriving the string information from the resource file
        /// </summary>
        /// <param name="ResourceId">ResourceId</param>
        /// <returns>the string or empty string</returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            // Returns null, not an empty string, while objAlwaysView is unset, that is before Init
            // or after Cleanup.
            if (objAlwaysView == null)
                return null;
            else
                return objAlwaysView.LoadResString(ResourceId);
        }

        /// <summary>
        /// This function Launched from MDI used to update Applet Items of DTMStartAlwaysView
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The value is ignored.
            set
            {
                 //not used.
            }
        }

        /// <summary>
        /// This function will log a message to the Audit trail when a variable changes.
        /// </summary>
        /// <param name="ParameterName">ParameterName</param>
        /// <param name="ChangedFrom">ChangedFrom</param>
        /// <param name="ChangedTo">ChangedTo</param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Forwards to the manager reference that Init set and Cleanup clears.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// This function is called to update the parameter data state of the aplet
        /// </summary>
        /// <param name="ObjectName">variable name</param>
        /// <param name="ParameterState">variable state</param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        /// <summary>
        /// This function will be used for retriving the icon information from the resource file
        /// </summary>
        /// <param name="ResourceId">ResourceId</param>
        /// <returns>the icon or null</returns>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // The loaded object is cast to Icon, and null is returned while the always-view is
            // unset.
            if (objAlwaysView == null)
                return null;
            else
                return (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        /// <summary>
        /// This function will be used for retriving the icon information from the resource file
        /// </summary>
        /// <param name="ResourceId">ResourceId</param>
        /// <returns>the image or null</returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            // The loaded object is cast to Image; the null rule is the same as for icons.
            if (objAlwaysView == null)
                return null;
            else
                return (Image)objAlwaysView.LoadResImage(ResourceId);
        }


        void IResource.IsLaunchedFromEasySetUp()
        {
            //not implemented
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            // Picks the next easy-setup page: if Do1Val equals DO_Function_Logic, the index is 10;
            // otherwise a full-scale-frequency pulse mode gives 8 and any other mode gives 7.
            // IsError is left as the caller passed it.
            if(objAlwaysView.Do1Val == Constants.DO_Function_Logic)
                NextControlIndex = 10;
            else if (objAlwaysView.PulseMode == Constants.PulseMode_FullscaleFrequency)
                NextControlIndex = 8;
            else
                NextControlIndex = 7;

            // This page is never the last one.
            IsLastControl = false;
        }

        #endregion IResource Functions

        #region IDTMActiveX Interface Functions

        /// <summary>
        /// Method for initializing ActiveX control
        /// </summary>
        /// <param name="invokeId">Invoke ID</param>
        /// <param name="functionCall">Function Call indicating ADD or VIEW</param>
        /// <param name="dtm">Dtm interface</param>
        /// <returns>TRUE or FALSE</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                //checking IfDTM instance is there
                if (dtm == null)
                    return false;

                // A DTM that does not implement IFDTManagerCallback yields null here, and the next
                // call then throws a NullReferenceException, which the catch turns into false.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnReturnViewValue = false;
                IDTMStartAlwaysCallback objAlwaysCallback = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)objAlwaysCallback;

                objIView = this;
                // Registration as a view must succeed before the applet item manager is fetched.
                blnReturnViewValue = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);

                //check for IfDTM have registration of Applet
                if (!blnReturnViewValue)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }

                objAppManager = objFDTManagerRef.FetchAppletItemmanager();

                // The form is started under this class's full name, so that string has to match
                // the namespace and type.
                GeneralCodes retCode = objAppManager.fncStartFormbyRef(ref objIView, "FEX300PA.EasySetup_PulseMode"); 
                   
                if (retCode != GeneralCodes.OK)
                     return false;


                // Stored last, so a failed Init leaves strInvokeID unchanged.
                strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException ex)
            {
                // When the always-view is available, a localized fatal-error line is logged before
                // the raw exception details.
                if (objAlwaysView != null)
                    objDebugHelper.DTGTraceMessage(objAlwaysView.LoadResString("DTM_DIAGNOSIS"), Severity.Info, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Exception:" + ex.Message);
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Method to indicate preparing to relaese control
        /// </summary>
        bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
        {
            // CloseActivex has to run before Cleanup, because Cleanup disposes objSvItems and sets
            // it to null.
            if (objSvItems != null)
                objSvItems.CloseActivex(strInvokeID);
            Cleanup();
            return true;
        }


        /// <summary>
        /// Method of IDtmActiveX interface to start the help.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // The same help ID is returned whatever the state of the control.
                return (int)HelpIdDefine.HID_EasySetUp;
            }
        }

        #endregion IDTMActiveX Interface Functions

        #region Private Functions

        private void RegisterEvent()
        {
            // Cleanup removes this handler with a new delegate for the same method; .NET matches
            // that delegate by target and method, so the removal takes effect.
            objAlwaysView.CultureChanged += new System.EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
        }

        void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // Each culture change relocalizes the captions.
            RefreshUI();
        }

       
        /// <summary>
        /// Sets the control UI
        /// </summary>
        private void RefreshUI()
        {
            // The title is two resource strings joined by " - ", for example "Easy Setup -
            // Online".
            lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP_MENU") + " - " + objAlwaysView.LoadResString("FEX_Online");
            // Only the label caption is relocalized; the combo items are not touched here.
            dtgLCUPulseMode.CaptionLabel  = objAlwaysView.LoadResString("FEX_PulseMode");

        }

#pragma warning disable 162

        /// <summary>
        /// This function will perform cleanup of all the resources used by the applet.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // An early return still runs the finally block, but by then objSvItems is already
                // null, so nothing more happens.
                if (blnDisposed)
                    return;
                // Unregistering the handler undoes the Register call made in
                // SetAppletItemManagRef.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                objFDTManagerRef = null;
                if (objAlwaysView != null)
                {
                    // Detaching before clearing the reference stops later culture changes from
                    // reaching this control.
                    objAlwaysView.CultureChanged -= new System.EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                }

                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;

                // Only set when the body finishes; if a NullReferenceException is thrown first, a
                // later call tries again.
                blnDisposed = true;
            }
            catch (NullReferenceException e)
            {
                objDebugHelper.DTGTraceMessage(this.strComponentName, Severity.Error, "Exception:" + e.Message + e.StackTrace);
            }

            finally
            {
                // Runs even after a caught exception, so the view is always unregistered from the
                // manager before the item set is disposed.
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item set and the language from the always-view's
            // country code.
            string strHelpfileName = objSvItems.FetchHelpFileName();
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strHelpfileName);
        }
        #pragma warning restore 162

        #endregion Private Functions
    
    }
}
