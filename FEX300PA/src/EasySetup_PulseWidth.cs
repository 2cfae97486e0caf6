/*
 * Implements a user control that an FDT host loads as an ActiveX view, showing a pulse width field
 * and its minimum and maximum range fields. The host calls Init first, which stores the manager
 * callback and resource provider, registers this view and starts the form through the applet item
 * manager. The manager then calls SetAppletItemManagRef, which builds the item collection,
 * subscribes to culture changes, registers two private release items and fills in the captions.
 * NotifyChanged watches those release items and asks the host to close the control when their flag
 * is set. Destroy and PrepareToRelease both end in Cleanup, which unhooks events and unregisters
 * the view.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Microsoft.Win32;



namespace FEX300PA
{
    public sealed partial class EasySetup_PulseWidth : UserControl, IView, IResource, Jigfdt.Fdt100.IDtmActiveXControl, IContextHelp
    {
         #region Declarations
        /// <summary>
        /// Built in SetAppletItemManagRef; while it is null, NotifyChanged returns NotImplemented.
        /// Cleanup disposes it and sets it back to null.
        /// </summary>
        private  DTGSVItems objSvItems = null;
        private IFDTManagerCallback objFDTManagerRef;
        private  IAlwaysView objAlwaysView;
        private  IDlg objDlg;
        /// <summary>
        /// Stored at the end of a successful Init and passed to CloseActivex, so the host closes
        /// this particular instance.
        /// </summary>
        private string strInvokeID;
        /// <summary>
        /// Set by Cleanup so that a second call, such as Destroy after PrepareToRelease, skips the
        /// steps inside its try block.
        /// </summary>
        private bool blnDisposed;
        private IDlgHelp objHelp;
        private string strDisplay ;
        /// <summary>
        /// Set only by IResource.IsLaunchedFromEasySetUp; PrepareToRelease asks the host to close
        /// the control only when this is true.
        /// </summary>
        private bool blnIsLaunchedfromEasySetup = false;
        private IView objIView;
        private IAppletItemManager objAppManager;
        string strComponentName = "EasySetup_PulseWidth";
        #endregion

        #region constructors
        public EasySetup_PulseWidth()
        {
            InitializeComponent();
            objHelp = new DlgHelp();  
            // The F1 handler reads objSvItems and objAlwaysView, so it relies on Init and
            // SetAppletItemManagRef having already run.
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
        }
        #endregion


        #region ComRegisterFunction and ComUnregisterFunction
        /// <summary>
        /// Runs during COM registration and adds subkeys under the class's CLSID key that mark it
        /// as a control and record its type library and version.
        /// </summary>
        [ComRegisterFunction]
        [ComVisible(false)]
        static void RegisterFunction(Type type)
        {
         try
         {
           // Get the registry key of the object.
            RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
            regKey.CreateSubKey("Control");
            regKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
            regKey.CreateSubKey("MiscStatus").SetValue("", "131457");
            regKey.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));

            // Get an invariant culture format of the major and minor numbers.
            System.Globalization.CultureInfo invariantCulture = System.Globalization.CultureInfo.InvariantCulture;
            Version ver = type.Assembly.GetName().Version;
            String version = ver.Major.ToString(invariantCulture) + "." + ver.Minor.ToString(invariantCulture);
            regKey.CreateSubKey("Version").SetValue("", version);
            regKey.Close();
         }
         catch (System.Security.SecurityException)
         {
            // A caller without write rights to the registry ends here quietly, without failing the
            // registration.
            return;
         }
        }
        [ComUnregisterFunction]
        [ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                // Deletes the whole CLSID subtree. DeleteSubKeyTree throws ArgumentException when
                // the key does not exist, and that case is swallowed below.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                return;
            }
            catch (ArgumentException)
            {
                return;
            }
        }
        #endregion
        #region IView  Interface Methods
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; the blnDisposed flag keeps a repeated call
            // from unhooking events twice.
            Cleanup();
            return ViewResult.Success; 
        }
        ViewResult IView.Hide()
        {
            return ViewResult.Success;    
        }
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, Int32 lStateInfo, Int32 lUserlong)
        {
            try
            {
                // A state info of zero is ignored; any nonzero value is processed.
                if (lStateInfo == 0) return ViewResult.NotImplemented;
                if (objSvItems == null) return ViewResult.NotImplemented;
                DTGSVItem objSVItem = objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objSVItem == null) return ViewResult.NotImplemented;

                object objValue;
                objValue = objSvItems.GetItemCurrentValue(objSVItem);
                switch (objSVItem.ItemName)
                {
                    // Both release items share this branch; the flag of the item that sent the
                    // notification is read.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":

                        bool blnprepareToRelease = false;
                        // The flag is read by the name of the item that sent the notification.
                        // When it is true, the host is asked to close the control using the invoke
                        // id saved by Init.
                        objSvItems.GetItemCurrentBoolValue(objSVItem.ItemName, ref blnprepareToRelease);
                        if (blnprepareToRelease) objSvItems.CloseActivex(strInvokeID);

                    break;

                    default:
                    break;
                }
              return ViewResult.Success;
            }
            catch (Exception ex)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                // Errors go to the shared dialog instance, but Success is still returned so the
                // host treats the notification as handled.
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, ex.Message + ex.StackTrace);
                return ViewResult.Success;
            }
        }
        ViewResult IView.SetAppletItemManagRef(System.Int32 lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Any registration step that fails makes this method return NotImplemented.
                ViewResult enmResult = ViewResult.NotImplemented;
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                objDlg = Dlg.GetInstance;
                // The CultureChanged subscription must run on the UI thread. BeginInvoke only
                // posts it, so it may run after this method has returned.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(RegisterEvent));
                }
                else RegisterEvent();
              
                // FDT items are registered first, then the two release items that NotifyChanged
                // watches. RefreshUI runs only after all of these succeed.
                if (!objSvItems.RegisterFDTItems())
                    return enmResult;
                if (objSvItems.Register(DataTypeId.T_UNSIGNED_8, "&&private&&PreparetoRelease", false, DTGSVItemType.Item) == null)
                    return enmResult;

                if (objSvItems.Register(DataTypeId.T_UNSIGNED_8, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Item) == null)
                    return enmResult;

                RefreshUI();
              
                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, ex.Message + ex.StackTrace);
                // Only a NullReferenceException is caught here; it is reported and turned into
                // NotImplemented.
                return ViewResult.NotImplemented;
            }
        }
        ViewResult IView.Show()
        {

           return ViewResult.Success;    
        }
        #endregion
        #region IResource Members
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            // Easy-setup navigation always moves on to index 10 and reports that this is not the
            // last control; IsError is left unchanged.
            NextControlIndex = 10;
            IsLastControl = false; 
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            // The resource loaders return null before Init has fetched the resource provider and
            // after Cleanup has cleared it.
            if (objAlwaysView == null) return null;
            return (objAlwaysView.LoadResString(ResourceId));
        }
        bool IResource.IsLaunchedfromMDI 
        { 
            set
            {
                if (value )
                {
                }
            }
        }
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Forwards the change to the manager callback stored by Init.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);  
        }
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }
        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null) return null;
            return (System.Drawing.Icon)(objAlwaysView.LoadResIcon(ResourceId));
        }
        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null) return null;
            return (Image)(objAlwaysView.LoadResImage(ResourceId));
        }
        #endregion


        #region Fdt100.IDtmActiveXControl Implementing Methods
        void IResource.IsLaunchedFromEasySetUp()
        {
            blnIsLaunchedfromEasySetup = true;
        }

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;
                // The as-cast yields null when dtm does not implement the callback. The call on
                // the next line then throws a NullReferenceException, which the catch below
                // handles.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRegisterView = false;

                IDTMStartAlwaysCallback objStartAlways = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)objStartAlways;
                objIView = this;
                // objIView is passed by reference to both the view registration and the form
                // start, which hold it as this control's view.
                blnRegisterView = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!blnRegisterView)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                // The form is started under this class's full type name, obtained by reflection:
                // FEX300PA.EasySetup_PulseWidth.
                GeneralCodes enmResult = objAppManager.fncStartFormbyRef(ref objIView, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName);
                if (enmResult != GeneralCodes.OK)
                    return false;
                // The invoke id is stored only after every step has succeeded, so a failed Init
                // leaves it unset.
                strInvokeID = invokeId;

                return true;
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
                return false;
            }
        }

        private void CloseOnError(NullReferenceException ex)
        {
            if (objDlg == null)
                objDlg = Dlg.GetInstance;
            // The fatal error dialog needs resource strings, so it is shown only when the resource
            // provider exists. Both log lines are always written.
            if (objAlwaysView != null)
                objDlg.DTGErrorMsg(
                  objAlwaysView.LoadResString("DTM_DIAGNOSIS"),
                  SeverityLevel.DTG_FATALERROR,
                  objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // The close request is sent only for an easy-setup launch whose items still exist.
            // Cleanup runs in every case, and true is always returned.
            if (blnIsLaunchedfromEasySetup && objSvItems != null) 
                objSvItems.CloseActivex(strInvokeID);
            Cleanup();
            return true;
        }
        #endregion

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            get
            {
                return (int)HelpIdDefine.HID_EasySetUp;
            }
        }

        #endregion

         #region Private Methods                
        private void RefreshUI()
        {
            // The title is built as the easy-setup menu text, then " - ", then the online text,
            // each loaded from resources.
            strDisplay = objAlwaysView.LoadResString("DTM_EASYSETUP_MENU") + " - " + objAlwaysView.LoadResString("FEX_Online");
            lblWindowName.Text = strDisplay;

            // The designer captions hold the resource ids themselves. Here they are replaced with
            // localized text, and this runs again on every culture change.
            dtgLTUPulseWidth.CaptionLabel =objAlwaysView.LoadResString("FEX_PulseWidth");
            dtgLTUMin.CaptionLabel = objAlwaysView.LoadResString("FEX_Min");
            dtgLTUMax.CaptionLabel = objAlwaysView.LoadResString("FEX_Max");
        }

        private void Cleanup()
        {
            try
            {
                if (blnDisposed)
                    return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                objFDTManagerRef = null;
                // The handler is removed before objAlwaysView is cleared, because unsubscribing
                // needs that reference.
                if (objAlwaysView != null)
                {
                    objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                }
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
               
                blnDisposed = true;
                objDlg = null;
            }
            catch(NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // This finally block runs even when the method returned early through the
                // blnDisposed guard or when the try block threw. Nulling objSvItems makes a later
                // call skip the unregister and dispose.
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }

        private void RegisterEvent()
        {            
            // Paired with the unsubscribe in Cleanup.
            objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
        }

        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            RefreshUI();
        }

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {           
            string strHelpFile;
            // The help file name comes from the item collection, and the country code from the
            // resource provider, converted to an integer for ShowHelp.
            strHelpFile = objSvItems.FetchHelpFileName();
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strHelpFile);
        }
        #endregion
    }
}
