/*
 * A WinForms user control, registered for COM as an ActiveX control, that shows one language combo
 * box bound to the "LANGUAGE" object and serves as one page of an easy-setup wizard. The container
 * first calls IDtmActiveXControl.Init, which keeps the FDT manager and the always-view, registers
 * this view and starts the form through the applet item manager. SetAppletItemManagRef then wraps
 * that manager in DTGSVItems, registers the control item handler and two private release flags,
 * and fills the localized captions. NotifyChanged closes the control when either release flag
 * turns true. Destroy and PrepareToRelease both end in Cleanup, which releases everything once.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library ;
using System.Diagnostics;
using Microsoft.Win32;
using System.Drawing.Design;
using System.ComponentModel;
using System.Globalization;


namespace FEX300PA
{
    /// <summary>
    /// ENTITY NAME    : FEX300PA_EASYSETUP_LANGUAGE - User Control  Class
    /// DESCRIPTION    : This class is used to Configure Language Selection
    /// DATE OF CREATION:NOV 03 2011
    /// </summary>
    public sealed class EasySetup_Language : System.Windows.Forms.UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {

        #region Global Declarations
        /// <summary>Used to get & set Applet itemds values.</summary>
        DTGSVItems objSvItems = null;
        /// <summary>Used to invoke FDTManager to refresh foreign items.</summary>
        private IFDTManagerCallback objFDTManagerRef = null;
        /// <summary>
        /// Source name passed to every trace message from this control.
        /// </summary>
        private string strComponentName = "EasySetup_Language";
        /// <summary>object of DTGDebugHelper class</summary>
        private DTGDebuggerHelper objDebugHelper = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set in Init. It supplies resource strings, icons and images, the culture-change event
        /// and the help country code. It is null before Init and after Cleanup.
        /// </summary>
        private IAlwaysView objAlwaysView = null;
        /// <summary>
        /// Stored only when Init succeeds, and later passed to CloseActivex to close this control.
        /// </summary>
        private string strInvokeID;
        /// <summary>
        /// Set at the end of Cleanup's try block, so later calls skip the unregister and unhook
        /// steps.
        /// </summary>
        private bool blnDisposed = false;
        /// <summary>
        /// Kept as a field because the FDT registration and fncStartFormbyRef take the view by ref.
        /// </summary>
        private IView objIView;
        IAppletItemManager objAppManager;
        IDlgHelp objHelp;
        #endregion

        /// <summary>
		/// Initialize all the Applet Item with the properties. 
		/// </summary>
		public EasySetup_Language()
		{
			// The designer controls must exist before any interface call, because
			// SetAppletItemManagRef and RefreshUI use them directly.
			InitializeComponent();
            // F1 help goes through onHelpRequested, which needs objSvItems and objAlwaysView to be
            // set.
            objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
        }

        #region Com registration


        /// <summary>
        /// This function is automatically called when this DLL is registered for COM. 
        /// </summary>
        [ComRegisterFunction, ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            // Reflect to get the correct CLSID from the GuidAttribute.
            try
            {
                // Opens the class's CLSID key for writing, with the GUID in braced "B" format, so
                // the ActiveX subkeys can be added beneath it.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
                key.CreateSubKey("Control");
                key.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                key.CreateSubKey("MiscStatus").SetValue("", "131457"
                //OLEMISC_ACTIVATEWHENVISIBLE | OLEMISC_INSIDEOUT | OLEMISC_RECOMPOSEONRESIZE | OLEMISC_SETCLIENTSITEFIRST
                );
                // Points the control at the type library GUID of the assembly that contains this
                // type.
                key.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                CultureInfo ci = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                key.CreateSubKey("Version").SetValue("", version.Major.ToString(ci) + "." + version.Minor.ToString(ci));
                key.Close();
            }
            catch (System.Security.SecurityException)
            {
                // ignore
            }
        }


        /// <summary>
        /// This function is automatically called when this DLL is un-registered for COM. 
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            // Permission errors are swallowed, so registration without rights finishes silently
            // and writes no ActiveX keys.
            try
            {
                // Removes the whole CLSID key tree. ArgumentException (key absent) is ignored, so
                // unregistering twice is harmless.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                // ignore
            }
            catch (ArgumentException)
            {
                // ignore
            }
        }
        #endregion

        #region IView Members

        /// <summary>
        /// To clean up the data and the objects created from this applet
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Destroy()
        {
            // The result is Success even if Cleanup traced an exception.
            Cleanup();
            return ViewResult.Success;
        }
        /// <summary>
        /// Invoked when the window hides
        /// </summary>
        /// <returns>Success or Failure</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }
        /// <summary>
        /// Notifes the registered views when an item value is changed.
        /// </summary>
        /// <param name="lAppletItemHandle">Changed item handle</param>
        /// <param name="bShadowValue">HMI change or variable type change</param>
        /// <param name="lStateInfo">Notification state info</param>
        /// <param name="lUserlong">User Defined value(not used currently)</param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Default-value notifications are dropped before any item lookup, so they succeed
                // even when no item manager is set yet.
                if (lStateInfo == (int)NotificationStateInfo.DEFAULT_VALUE)
                {
                    return ViewResult.Success;
                }
                if (objSvItems == null)
                {
                    return ViewResult.Failure;
                }
                // Maps the notification handle back to an item. Handles this view did not register
                // give Failure.
                DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    return ViewResult.Failure;
                }
                switch (objItem.ItemName)
                {
                    // The flag is re-read from the current item value instead of trusting the
                    // notification. Only a true value closes the control, using the invoke ID
                    // stored by Init.
                    case "&&private&&PreparetoRelease": //System Redundancy
                        bool blnDialogReRelease = false;
                        objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoRelease", ref blnDialogReRelease);
                        if (blnDialogReRelease)
                            objSvItems.CloseActivex(strInvokeID);
                        break;

                    // Same close logic for the communication-side release flag.
                    case "&&private&&PreparetoReleaseComm":
                        bool blnComReRelease = false;
                        objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoReleaseComm", ref blnComReRelease);
                        if (blnComReRelease)
                            objSvItems.CloseActivex(strInvokeID);
                        break;
                }

                return ViewResult.Success;
            }
            catch (Exception exp)
            {
                // Exceptions are traced but still reported as Success, so a failing
                // notification does not fail the caller.
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal,exp.Message + exp.StackTrace);
                return ViewResult.Success;
            } 
        }
        /// <summary>
        /// This method assigns the Applet Item manager reference which was 
        /// obtained from session during instantiation. A local copy of the same reference is maintained 
        /// in this function by which all the applet item interface operations are performed.
        /// </summary>
        /// <param name="lViewHandle">Window Type</param>
        /// <param name="clsAppletItemManager">SessionDictionary in DTM</param>
        /// <returns>Returns success or failure</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool blnSuccess = true;
                // All later item lookups, private item registration and Cleanup's unregistering go
                // through this wrapper for the given view handle.
                objSvItems = new DTGSVItems(clsAppletItemManager,
                                        lViewHandle);

                // Cleanup undoes this with UnRegister.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                //To update the display when language is selected 
                if (this.InvokeRequired) this.BeginInvoke(new MethodInvoker(RegisterEvent));
                else RegisterEvent();
               
                //Registering Foreign Items
                if (!objSvItems.RegisterFDTItems())
                {
                    return ViewResult.Failure;
                }

                // Registers the private boolean release flag with default false. Failure is traced
                // but not returned yet, so the second flag is still tried.
                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.Item) == null)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Failed to register the private Applet Item &&private&&PreparetoRelease");
                    blnSuccess = false;
                }
                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Item) == null)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Failed to register the private Applet Item &&private&&PreparetoReleaseComm");
                    blnSuccess = false;
                }

                // Captions are set on the UI thread. Through BeginInvoke this may run after the
                // method has returned.
                if (this.InvokeRequired) this.BeginInvoke(new MethodInvoker(RefreshUI));
                else RefreshUI();
                // Failure if either private flag failed to register.
                if(blnSuccess ==true )
                    return ViewResult.Success;
                else
                    return ViewResult.Failure;

            }
            catch (System.NullReferenceException nExp)
            {
                // Only NullReferenceException is caught here; any other exception propagates to
                // the caller.
                objDebugHelper.DTGTraceMessage(strComponentName,
                Severity.Fatal, nExp.Message + nExp.StackTrace);
                return ViewResult.Failure;
            }

        }
        /// <summary>
        /// Displays the windows.
        /// </summary>
        /// <returns>Success or Failure</returns>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

       /// <summary>
        /// This function retreives next control Index when next button is clicked in easysetUp wizard
        /// </summary>
        /// <param name="NextControlIndex"></param>
        /// <param name="IsLastControl"></param>
        /// <param name="IsError"></param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {            
           // The Next button always jumps to wizard index 3 and never marks this page as last.
           // IsError is left as the caller passed it.
           NextControlIndex = 3;
            IsLastControl = false;
        }

        /// <summary>
        /// This function retreives text from Resource file for the input Identifer
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            // Returns null before Init or after Cleanup, when no always-view is held.
            if (objAlwaysView != null)
                return objAlwaysView.LoadResString(ResourceId);
            else
                return null;
        }

        /// <summary>
        /// When Launched from MDI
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
       
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Forwards the audit event to the FDT manager obtained in Init.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
          
        }

        /// <summary>
        /// This function retreives icon from Resource file for the input Identifer
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            // The 'as' cast gives null when the loaded resource is not an Icon.
            if (objAlwaysView != null)
                return objAlwaysView.LoadResIcon(ResourceId) as System.Drawing.Icon;
            else
                return null;
        }

        /// <summary>
        /// This function retreives Image from Resource file for the input Identifer
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            // The 'as' cast gives null when the loaded resource is not an Image.
            if (objAlwaysView != null)
                return objAlwaysView.LoadResImage(ResourceId) as System.Drawing.Image;
            else
                return null;
        }

        void IResource.IsLaunchedFromEasySetUp()
        {

        }
        /// <summary>
        /// Activate Function of the Applet when used in FDT Container.
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                
                // A null DTM fails at once, before any field is set.
                if (dtm == null)
                {
                    return false;
                }
                
                objIView = this;
                // If dtm does not implement the callback interface, this is null and the next call
                // throws, caught below as a false result.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnSuccess = false;
                IDTMStartAlwaysCallback objStartAlways = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = objStartAlways as IAlwaysView;
                //Register the Applet with FDT and obtain the shared AppletItemManager 

                blnSuccess = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);

               // Registration with the FDT manager must succeed before the applet item manager is
               // fetched and the form is started.
               if (!blnSuccess)
               {
                   DebugTrace.LogError(strComponentName, "Returning since not registered.");
                   return false;
               }
               objAppManager = objFDTManagerRef.FetchAppletItemmanager();
               // Starts this form by its full type name through the shared applet item manager.
               GeneralCodes result = objAppManager.fncStartFormbyRef(ref objIView, "FEX300PA.EasySetup_Language");

                if (result != GeneralCodes.OK)
                {
                    return false;
                }

              
                // Set only after both registration steps succeed.
                strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException exp)
            {
                // The localized diagnosis trace is written only when resources were obtained
                // before the failure.
                if (objAlwaysView != null)
                    objDebugHelper.DTGTraceMessage(objAlwaysView.LoadResString("DTM_DIAGNOSIS"), Severity.Warning, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Exception:" + exp.Message);
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Stack Trace :" + exp.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// To destroy the resources held by this Applet.
        /// </summary>
        /// <returns>status of success or failure</returns>
        bool IDtmActiveXControl.PrepareToRelease() { 
            // Closes the ActiveX through the item wrapper before cleanup, then always reports
            // success.
            if (objSvItems != null)
                objSvItems.CloseActivex(strInvokeID);
            Cleanup();
            return true ; }


        #endregion

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            // Fixed help topic shared with the easy-setup wizard.
            get { return (int)HelpIdDefine.HID_EasySetUp; }
        }
        #endregion

        #region Private Methods
        /// To update the display when language is selected 
        private void RegisterEvent()
        {
            // Needs objAlwaysView from Init. Cleanup removes this handler, which is added without
            // a duplicate check.
            objAlwaysView.CultureChanged += objAlwaysView_CultureChanged;
        }

        /// <summary>
        /// Handles Refresh of the window on Listening to Culture Changed Event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // Reloads the captions in the newly selected language.
            RefreshUI();
        }

        private void RefreshUI()
        {
            // Title is "<easy setup menu text> - <online text>", both loaded in the current
            // culture.
            lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP_MENU") + " - " + objAlwaysView.LoadResString("FEX_Online");
            // Replaces the designer placeholder caption with localized text.
            this.dtgLCULanguage.CaptionLabel = objAlwaysView.LoadResString("FEX_Lang");
        }
        /// <summary>
        /// This function perform clean up the Dtm.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // On repeated calls the try body is skipped. The finally block still runs, but
                // objSvItems is already null, so it does nothing.
                if (blnDisposed)
                    return;
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                objFDTManagerRef = null;
                if (objAlwaysView != null)
                {
                    // Unhooks so the always-view no longer calls into this control after release.
                    objAlwaysView.CultureChanged -= objAlwaysView_CultureChanged;
                }
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;                
                blnDisposed = true;
            }
            catch (NullReferenceException nExp)
            {
                objDebugHelper.DTGTraceMessage(strComponentName,
                Severity.Fatal,
                "Exception:" + nExp.Message + nExp.StackTrace);
            }
            finally
            {
                // Runs even when the try block threw, so the view is unregistered and the item
                // wrapper is disposed. Nulling it makes this happen once.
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
            // Both objSvItems and objAlwaysView must be set, so help works only between
            // SetAppletItemManagRef and Cleanup.
            string FileName = objSvItems.FetchHelpFileName();
            // The always-view country code, converted to int, selects the help language.
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), FileName);
        }
        /// <summary>
        /// To Clear the used resources.
        /// </summary>
        /// <param name="disposing">true - disposes the unmanaged objects.
        ///                          false - does not dispose unmanaged objects </param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only designer components; FDT and item-manager release is left to Cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        ///  This method defines all the Applet Item declarations for the Controls used in the window.
        ///  Apart from declaration, it provides control settings and regsiters the applet items with
        ///  the Applet Item Manager
        /// </summary>
        private void InitializeComponent()
        {

            this.dtgLCULanguage = new DTGLblCmbUnit();


            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            ///
            ///  dtgLCUlanguage
            /// 
            this.dtgLCULanguage.ObjectNameCombo = "LANGUAGE";
            this.dtgLCULanguage.ObjectNameUnit = "";
            this.dtgLCULanguage.LabelTextId = "FEX_Lang";
            this.dtgLCULanguage.UnitTextId = "";
            this.dtgLCULanguage.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCULanguage.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCULanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCULanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCULanguage.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCULanguage.CaptionLabel = "FEX_Lang";
            this.dtgLCULanguage.CaptionUnit = null;
            this.dtgLCULanguage.ComboWidth = 206;
            this.dtgLCULanguage.CycleTimeCombo = 0;
            this.dtgLCULanguage.DataSource = null;
            this.dtgLCULanguage.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCULanguage.DropDownHeight = 106;
            this.dtgLCULanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCULanguage.DropDownWidth = 206;
            this.dtgLCULanguage.Editable = true;
            this.dtgLCULanguage.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCULanguage.FormatInfo = null;
            this.dtgLCULanguage.FormattingEnabled = true;
            this.dtgLCULanguage.IntegralHeight = true;
            this.dtgLCULanguage.ItemHeight = 13;
            this.dtgLCULanguage.LeftCombo = 133;
            this.dtgLCULanguage.LeftLabel = 0;
            this.dtgLCULanguage.LeftUnit = 345;
            this.dtgLCULanguage.Location = new System.Drawing.Point(10, 32);
            this.dtgLCULanguage.MaxDropDownItems = 8;
            this.dtgLCULanguage.MaxLength = 0;
            this.dtgLCULanguage.Name = "dtgLCULanguage";
            this.dtgLCULanguage.RegisterStatusCombo = false;
            this.dtgLCULanguage.RegisterStatusUnit = false;
            this.dtgLCULanguage.SelectedIndex = -1;
            this.dtgLCULanguage.SelectedItem = null;
            this.dtgLCULanguage.SelectedValue = null;
            this.dtgLCULanguage.SetIcon = ((DRAVEVIO.DTM500.Library.ComboParameterIcon)(4));
            this.dtgLCULanguage.ShowIcon = true;
            this.dtgLCULanguage.Size = new System.Drawing.Size(340, 21);
            this.dtgLCULanguage.Sorted = false;
            this.dtgLCULanguage.SuppressResize = true;
            this.dtgLCULanguage.TabIndex = 0;

            this.dtgLCULanguage.ToolTipIcon = null;
            this.dtgLCULanguage.ToolTipText = "";
            this.dtgLCULanguage.VisibleLabel = true;
            this.dtgLCULanguage.VisibleUnit = false;
            this.dtgLCULanguage.WidthLabel = 103;
            this.dtgLCULanguage.WidthUnit = 30;

            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(46, 79);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(28, 18);
            this.dtgCtrlItemHandler1.TabIndex = 4;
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(360, 125);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dtgLCULanguage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 96);
            this.panel1.TabIndex = 7;


            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetup_Language";
            this.Size = new System.Drawing.Size(360, 125);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region Local Variables

        /// <summary>
        /// Language combo bound by object name "LANGUAGE". RefreshUI overwrites its designer
        /// caption with localized text.
        /// </summary>
        private DTGLblCmbUnit dtgLCULanguage;
        /// <summary>
        /// Invisible item handler, registered in SetAppletItemManagRef and unregistered and nulled
        /// by Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;

        #endregion
        /// <summary>
        /// Designer component container; stays null unless the designer adds components, and is
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel2;
        private Label lblWindowName;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;

    }
}
