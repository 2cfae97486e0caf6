using Jigfdt.Fdt100;
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    public sealed partial class EasySetup_QMax : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        private DTGSVItems objSvItems;
        private IFDTManagerCallback objFDTManagerRef;
        private string strComponentName = "EasySetup_QMax";
        private DTGDebuggerHelper objDebugHelper = DTGDebuggerHelper.GetInstance;
        private IAlwaysView objAlwaysView;
        private string strInvokeID;
        private bool blnDisposed;
        private IAppletItemManager objAppManager;
        private IDlgHelp objHelp;
        private IView objIView; 

        public EasySetup_QMax()
        {
            InitializeComponent();
            objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
        }


        #region Main View Member
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Only a SecurityException is swallowed, so registration without permission ends
            // silently without the ActiveX keys.
            try
            {
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                regKey.CreateSubKey("Control");
                regKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                regKey.CreateSubKey("MiscStatus").SetValue("", "131457"); //MISC STATUS KEY - Indicating Control Won't be Exposed as Binary. 
                regKey.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                System.Globalization.CultureInfo inv = System.Globalization.CultureInfo.InvariantCulture;
                Version ver = type.Assembly.GetName().Version;
                regKey.CreateSubKey("Version").SetValue("", ver.Major.ToString(inv) + "." + ver.Minor.ToString(inv));
                regKey.Close();
            }
            catch (System.Security.SecurityException)
            { } // user does not have the permission to perform this action. 
        }

        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // DeleteSubKeyTree throws ArgumentException when the key is absent, so
                // unregistering an unregistered class is ignored.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            { }//user does not have enough permishion to perform this action
            catch (System.ArgumentException)
            { }
        }

        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A zero state info is accepted without looking up the item.
                if (lStateInfo == 0)
                    return ViewResult.Success;

                if (objSvItems == null)
                    return ViewResult.Failure;

                DTGSVItem objSVItem = objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objSVItem == null)
                    return ViewResult.Failure;

                switch (objSVItem.ItemName)
                {
                    
                    // Both private items close the control only when their current value is true;
                    // a false value leaves it open.
                    case "&&private&&PreparetoRelease":
                        bool blnReleaseCommand = false;
                        objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoRelease", ref blnReleaseCommand);
                        if (blnReleaseCommand)
                            objSvItems.CloseActivex(strInvokeID);
                        break;
                    case "&&private&&PreparetoReleaseComm":
                        bool blnCommand = false;
                        objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoReleaseComm", ref blnCommand);
                        if (blnCommand)
                            objSvItems.CloseActivex(strInvokeID);
                        break;
                }
                return ViewResult.Success;
            }
            catch (Exception exp)
            {
                // Failures are only traced; the host still receives OK.
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, exp.Message + exp.StackTrace);
                return ViewResult.Success;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool flag = true;
                // Until this runs, objSvItems is null and NotifyChanged answers every notification
                // with Failure.
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // Passing this control as IResource lets the online controls resolve their texts
                // and images through the resource methods below.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // The event subscription and the caption refresh below go through BeginInvoke when
                // called off the UI thread, so they are queued and may run after this method has
                // already returned.
                if (this.InvokeRequired)
                    this.BeginInvoke((System.Windows.Forms.MethodInvoker)RegisterEvent);
                else
                    RegisterEvent();

                // Register the FDT parameters required by this view.
                if (!objSvItems.RegisterFDTItems())
                    return ViewResult.Failure;

                // Register the private items.
                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false,
                        DTGSVItemType.Item) == null)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item &&private&&PreparetoRelease");
                    // Any failed private registration clears the flag, so one failure is enough to
                    // return Failure, while the remaining registration and the UI refresh
                    // still run.
                    flag = false;
                }

                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false,
                        DTGSVItemType.Item) == null)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item &&private&&PreparetoReleaseComm");
                    flag = false;
                }


                if (this.InvokeRequired)
                    this.BeginInvoke((System.Windows.Forms.MethodInvoker)RefreshUI);
                else
                    RefreshUI();
                if (flag)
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
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, exp.Message + exp.StackTrace);
                return ViewResult.Failure;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex,ref bool IsLastControl, ref bool IsError)
        {
            // Always points the easy setup to index 5 and never marks this page as the last one.
            NextControlIndex = 5;
            IsLastControl = false;
        }
        #endregion //Main View Member

        #region "DTG IResource Member Implementation"
        string IResource.GetTextFromResource(string ResourceId)
        {
            // Returns null before Init has run and after Cleanup.
            if (objAlwaysView == null)
                return null;
            else
                return objAlwaysView.LoadResString(ResourceId);
        }

		bool IResource.IsLaunchedfromMDI
		{
			set
			{
				// No need to implement this.
				if (value == true)
				{
				}
			}
		}
		
		void IResource.PerformAuditTrailVariableEvent(string ParameterName,string ChangedFrom,string ChangedTo)
        {
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName,ChangedFrom,ChangedTo);
        }
		
		void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
		{ 
			// No need to implement this.
		}

        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            else
                return (System.Drawing.Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            else
                return (System.Drawing.Image)objAlwaysView.LoadResImage(ResourceId);
        }

		void IResource.IsLaunchedFromEasySetUp()
		{ 
			// No need to implement this.
		}
        #endregion "DTG IResource Member Implementation"

        #region "BO Method Member Implementation"

        /// <summary>
        /// The BO calls this method to initialize the current instance of the DTMView. This method is
        /// equalent to IDTMView::Init(). This method takes below two parameters instead of
        /// taking dispController as the parameter.
        /// The invokeId is the identifier assigned by the BO and must be stored by the DTM to identify itself
        /// across a hide/show.
        /// The functionCall contains the string Advanced to indicate whether the DTM is being launched in
        /// Advanced mode, or the string Basic to indicate whether the DTM is being launched in Basic mode.
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // Nothing is stored when no DTM is given.
                if (dtm == null)
                    return false;

                // Cast the DTM into DTGFDTManager.DTGFDTManager interface. This is required to access the
                // DTG specific methods in DTM.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool result = false;

                // objAlwaysView is set before the view is registered and launched, since
                // RefreshUI, RegisterEvent and the resource lookups read it.
                IDTMStartAlwaysCallback objStartAlways = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)objStartAlways;

                // Pass ctlView interface of the activeX control to the FDTManager.
                objIView = this;

                result = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!result)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                // Launch the View Class
                GeneralCodes GeneralCodesResult = objAppManager.fncStartFormbyRef(ref objIView, "FEX300PA.EasySetup_QMax");
                if (GeneralCodesResult != GeneralCodes.OK)
                    return false;

                // Store the invokeid in a member variable.
                strInvokeID = invokeId;

                return true;
            }

            catch (NullReferenceException exp)
            {
                if (objAlwaysView != null)
                    objDebugHelper.DTGTraceMessage(objAlwaysView.LoadResString("DTM_DIAGNOSIS"), Severity.Fatal,
                                               objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Exception:" + exp.Message);
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Stack Trace :" + exp.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// The BO calls this method before unloading the DTM. This method is equivalent to
        /// IDTMView::PreparToRelease().
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closing through the applet items comes before Cleanup, which disposes objSvItems and
            // sets it to null.
            if (objSvItems != null)
                objSvItems.CloseActivex(strInvokeID);
            Cleanup();
            return true;
        }

        /// <summary>
        /// Implements the IcontextHelp interface to support the context help in FDT2.0
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return (int)HelpIdDefine.HID_EasySetUp;
            }
        }

        #endregion "BO Method Member Implementation"

        #region "Private Member"
        /// <summary>
        /// To Register events
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.CultureChanged += objAlwaysView_CultureChanged; 
        }

        /// <summary>
        /// Event is raised to change cultre
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // Captions are re-read from resources in the new culture; values and units are left to
            // the online controls.
            RefreshUI();
        }
        
        /// <summary>
        /// Refreshes the UI
        /// </summary>
        private void RefreshUI()
        {
            // The title joins two resource strings with " - ".
            lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP_MENU") + " - " + objAlwaysView.LoadResString("FEX_Online");  
            dtgLTUQMax.CaptionLabel = objAlwaysView.LoadResString("FEX_QMax");
            dtgLTUMin.CaptionLabel = objAlwaysView.LoadResString("FEX_Min");
            dtgLTUMax.CaptionLabel = objAlwaysView.LoadResString("FEX_Max");     
        }

        /// <summary>
        /// Cleans up any open activity
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Repeated calls skip the body; the finally block still runs but finds objSvItems
                // null after the first pass.
                if (blnDisposed)
                    return;

                // Unregister the online controls. Each Online controls will Unsubscribe the Parameters being
                // used by them from DD Server.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                objFDTManagerRef = null;

                if (objAlwaysView != null)
                {
                    // Unsubscribed before the reference is dropped so later culture changes no
                    // longer reach this control.
                    objAlwaysView.CultureChanged -= objAlwaysView_CultureChanged;
                }
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;
            }
            catch (NullReferenceException exp)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Exception:" + exp.Message + exp.StackTrace);
            }
            finally
            {
                // Done in finally so the view is unregistered and the items disposed even when
                // unregistering the controls throws.
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this); 
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }
        /// <summary>
        /// Helps to integrate context help
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string strfilepath = objSvItems.FetchHelpFileName();
            // The host's country code is converted to an int to pick the help language; the help
            // file name comes from the applet items.
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strfilepath);
        }
        #endregion "Private Member"

    }
}
