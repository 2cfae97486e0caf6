using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using Microsoft.Win32;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using System.Collections;


namespace FEX300PA
{
	/// <summary>
	/// Last page of the quick-setup wizard. It becomes usable only after Init and then
	/// SetAppletItemManagRef have run, and stops being usable after Cleanup, which clears the
	/// references that most members use.
	/// </summary>
	public sealed class EasySetup_CableLength : UserControl, IView,IResource,IDtmActiveXControl,IContextHelp
	{
		//IFDTManagerCallback to FDT.
        private DRAVEVIO.DTM500.Library.IFDTManagerCallback objFDTManagerRef;
        //Reference to Always Applet Manager.
        private IAppletItemManager objAppManager = null;
        //Reference to AlwaysView.
        private IAlwaysView objAlwaysView = null;
        //DTGSVItem to store all the IDs.
        private DRAVEVIO.DTM500.Library.DTGSVItems objSvItems = null;
        //Reference to ContextHelp.
        IDlgHelp objHelp = null;
        //Reference to IView interface.
        private DRAVEVIO.DTM500.Library.IView objIView;
        //Debugger helper.
        DTGDebuggerHelper objDebugHelper = DTGDebuggerHelper.GetInstance;
        //To Enable Disposing.
        private bool blnDisposed = false;
        //Variable to Check whether Activex is asked to close from main DTM.
        private string strInvokeID;
        //Used for debug tracing.
        string strComponentName = "EasySetup_CableLength";

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUCableLength;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUMax;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUMin;
        //Required designer variable.
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public EasySetup_CableLength()
		{

			// This call is required by the designer.
			InitializeComponent();
            //Create new instance of DTGHelp.
            objHelp = new DlgHelp();
            //Register the event handler for F1 help specific to control.
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(onHelpRequested);

		}

        /// <summary>
        /// Registers this component as Control with Fieldbus FDT Container by updating the required entries in windows registry.
        /// </summary>
        /// <param name="type">Type being passed from RegisterFunction.</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            try
            {
                // The CLSID key must already exist. OpenSubKey returns null otherwise, and only
                // SecurityException is caught here.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);

                // To be considered as Control, FDT Container expects these 4 values to be defined.
                key.CreateSubKey("Control");
                // The container treats the class as a control only when all four entries written
                // below are present.
                key.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                key.CreateSubKey("MiscStatus").SetValue("", "131457");

                Guid gGUIDTypelib = Marshal.GetTypeLibGuidForAssembly(type.Assembly);
                key.CreateSubKey("TypeLib").SetValue("", gGUIDTypelib.ToString("B"));

                CultureInfo cultureInfoInvariant = System.Globalization.CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                key.CreateSubKey("Version").SetValue("", version.Major.ToString(cultureInfoInvariant) + "." + version.Minor.ToString(cultureInfoInvariant));

                key.Close();
            }
            catch (SecurityException)
            {
            }
        }

        /// <summary>
        /// Removes all the registry entries during unregister of control component.
        /// </summary>
        /// <param name="type">Type being passed from unRegisterFunction.</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            //Clean up the registry changes. This will ensure that if component is loaded in memory then does not need to require the manual registry configuration
            try
            {
                // DeleteSubKeyTree throws ArgumentException when the key is absent. That exception
                // is swallowed, so unregistering twice is harmless.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
            }
            catch (ArgumentException)
            {
            }
        }

        #region IView Members
        //Called from FDT container or other Applet Item Manager during destroying the applet.
        //Method will clean up the AppletItem reference and all the other initialized objects.
        ViewResult IView.Destroy()
        {
            //Cleaning up the variables.
            Cleanup();

            //Return success to caller. Destroy call cannot get failed.
            return ViewResult.Success;
        }

        // Called from FDT container to hide the UI controls on FDT container. For example this will hidden the UI control when 
        //Replace Module option is applied and supplied module is not available.
        ViewResult IView.Hide()
        {
            //Do nothing this time.
            return ViewResult.Success;
        }

        //Actual implementation of UI update will happen from this function.
        //Method will be invoked whenever the item is updated in AppletItemManager.
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                //1. Return from here if the value is updated in Appletitem but the state does not indicate change in value.
                //For example if 'Set' is clicked new value is set to ApplletItem and state is changed to ready.
                if (lStateInfo == 0)    //0 indicates UNUSED State
                {
                    return ViewResult.Success;
                }

                //2. Object for SVItems collection is null then return.
                if (objSvItems == null)
                {
                    // objSvItems is null before SetAppletItemManagRef and after Cleanup.
                    return ViewResult.Failure;
                }

                //3. Check if passed handle exists in our collection.
                DTGSVItem objSVItem = null;
                // A handle that is not in this view's collection yields null and is reported as
                // Error.
                objSVItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                //Item Handle does not belong to this view.
                if (objSVItem == null)
                    return ViewResult.Failure;


				bool bPrepareToRelease = false;
				bool bPrepareToRelease_Comm = false;
				// Only the two private release items are acted on. Every other item of this view
				// falls through to Success.
				switch (objSVItem.ItemName)
				{
					case "&&private&&PreparetoRelease":
						{                            
							// Closing happens only when the current value is true. Resetting the
							// item to false never reopens anything.
							objSvItems.GetItemCurrentBoolValue( "&&private&&PreparetoRelease", ref bPrepareToRelease );
							if ( bPrepareToRelease == true )
								objSvItems.CloseActivex( strInvokeID );
                            break;
						}
					case "&&private&&PreparetoReleaseComm":
						{                            
							objSvItems.GetItemCurrentBoolValue( "&&private&&PreparetoReleaseComm", ref bPrepareToRelease_Comm );
							if ( bPrepareToRelease_Comm == true )
								objSvItems.CloseActivex( strInvokeID );
                            break;
						}
				}

                return ViewResult.Success;
            }
            catch (Exception ex)
            {
                // Exceptions are only traced. The container still receives Success.
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Success;
            }
        }

        //Pass the reference of AppletItemManager object to the UI control so that it can be used further in the implementation.Also the UI should be updated from this function itself.
        //Applet Item Manager will give its handle while registering. This handle should be used while applet items are registered and unregistered.
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool blnSuccess = true;
            try
            {
                // This must be created first. The item handler registration and the rest of this
                // method depend on it.
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                //Register DTGCtrlItemHandler.
                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // Calls from another thread are queued onto the UI thread. BeginInvoke does not
                // wait, so this method can return before the subscription or the refresh has run.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RegisterEvent));
                else
                    RegisterEvent();

                //Registers the required Service View Items in Applet Item Manager Collection and if required sets the Display value for specific items.
                //SVItem2_SvItemFeatureChanged for Applet Item Changed event.
                //The value is only registered if it is under the Always Applet Manager. It will fail to register if it is not present in that collection. For the embedded items one will have to rely on the fact that the extended DTM should include that item and hence container will keep that
                //item in another collection which has DD reference. Which should be verified if it has the item as member if not then register value by its own.

                if (!objSvItems.RegisterFDTItems())
                    return ViewResult.Failure;

                //Register the Outgoing 'Private' Applet Item PREPARETORELEASE.
                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.Item) == null)
                {
                    //Log the error description in trace buffer.
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item " + "&&private&&PreparetoRelease" + "");
                    // A failed private registration does not stop the
                    // method; the second item is still registered and the UI is still refreshed
                    // before Error is returned.
                    blnSuccess = false;
                }

                //Register the Outgoing 'Private' Applet Item PREPARETORELEASE_COMM.
                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Item) == null)
                {
                    //Log the error description in trace buffer.
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item " + "&&private&&PreparetoReleaseComm" + "");
                    blnSuccess = false;
                }

                //Added to refresh the textbox on startup
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                // Error here means at least one private release item is missing, so that close
                // request would never arrive through NotifyChanged.
                if (blnSuccess)
                {
                    return ViewResult.Success;
                }
                else
                {
                    return ViewResult.Failure;
                }
            }
            catch (NullReferenceException ex)
            {
                //Log the error description in debug trace buffer.
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + ex.StackTrace);
                // Only NullReferenceException is turned into Error. Other exceptions reach the
                // caller.
                return ViewResult.Failure;
            }
        }

        // Called from FDT container to show the UI controls.
        ViewResult IView.Show()
        {
            //Do nothing this time.
            return ViewResult.Success;
        }
        #endregion

        #region IResource

        string IResource.GetTextFromResource(string ResourceId)
        {
            // Returns null before Init has set objAlwaysView and after Cleanup has cleared it.
            if (objAlwaysView == null)
                return null;

            return objAlwaysView.LoadResString(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI { set { } }
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Needs objFDTManagerRef, which is set in Init and cleared in Cleanup.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            // NA for DPIS
        }

        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        //Next button of Easy setup window is clicked, Adding code to display next control
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            // NextControlIndex and IsError are left unchanged. Reporting the last control is the
            // only output.
            IsLastControl = true; //This UI is the Last one to be shown in Easy setup.
        }

        #endregion

        #region IDtmActiveXControl

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                if (dtm == null)
                {
                    return false;
                }
                else
                {
                    //Initializing objects
                    objFDTManagerRef = dtm as DRAVEVIO.DTM500.Library.IFDTManagerCallback;

                    bool bStatus = false;

                    IDTMStartAlwaysCallback objStartAlways = objFDTManagerRef.FetchStartAlwaysView();
                    objAlwaysView = (IAlwaysView)objStartAlways;

                    // objIView is passed by ref in the next calls, so the host may replace it.
                    objIView = this;

                    // The view must be registered before the applet item manager is fetched and
                    // the form is started.
                    bStatus = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);

                    if (!bStatus)
                    {
                        DebugTrace.LogError(strComponentName, "Returning since not registered.");
                        return false;
                    }

                    this.objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                    GeneralCodes enmReturnVal = this.objAppManager.fncStartFormbyRef(ref objIView, "FEX300PA.EasySetup_CableLength");
                    if (enmReturnVal != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                        return false;
                    
                    // The invoke ID is stored only after every step has succeeded. CloseActivex
                    // uses it later, so a failed Init leaves it unset.
                    strInvokeID = invokeId;

                    return true;
                }
            }
            catch (System.NullReferenceException ex)
            {
                if (objAlwaysView != null)
                    objDebugHelper.DTGTraceMessage(objAlwaysView.LoadResString("DTM_DIAGNOSIS"), Severity.Error, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Exception:" +  ex.Message);
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // This must run before Cleanup, because Cleanup disposes objSvItems and sets it to
            // null.
            if (objSvItems != null)
                objSvItems.CloseActivex(strInvokeID);
            Cleanup();
            return true;
        }        
        #endregion

        #region IContextHelp
        int IContextHelp.ContextHelpID
        {
            get
            {
                //Controls if F1 will call the current Context help.
                return (int)HelpIdDefine.HID_EasySetUp;
            }
        }
        #endregion

        #region Private Functions
        //Update all the UI strings as per the language selection
        private void RefreshUI()
        {
            // Touches controls, so it must run on the UI thread. Also needs objAlwaysView to be
            // set.
            lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP_MENU") + " - " + objAlwaysView.LoadResString("FEX_Online");
            dtgLTUCableLength.CaptionLabel = objAlwaysView.LoadResString("FEX_CABLELENGTH");
            dtgLTUMin.CaptionLabel = objAlwaysView.LoadResString("FEX_Min");
            dtgLTUMax.CaptionLabel = objAlwaysView.LoadResString("FEX_Max");
        }

        /*Called from Destroy to do all the cleanup which will be needed to avoid
        memory leak and at the Registration is done because of AlwayApplet.*/
        private void Cleanup()
        {
            try
            {
                // Destroy and PrepareToRelease both call this method. The early return still runs
                // the finally block, but objSvItems is already null by then, so the view is not
                // unregistered twice.
                if (blnDisposed)
                    return;

                //Do Cleanup of all objects.                
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                //Release AlwaysViewRef.
                objFDTManagerRef = null;

                if (objAlwaysView != null)
                {
                    // A new delegate instance still removes the subscription, because delegate
                    // equality compares target and method.
                    objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                }

                objAlwaysView = null;

                //FDT Manager takes care of releasing the Timer.
                dtgCtrlItemHandler1 = null;

                // Set only when nothing above threw. After an exception, a later call tries the
                // cleanup again.
                blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Exception:" + ex.Message + ex.StackTrace);
            }
            // Dispose the objSvItems object
            finally
            {
                // This runs even when the try block returns early or throws, so the view is always
                // unregistered and the items disposed. Unregistering comes first because it goes
                // through objSvItems.
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Event Handler for
        /// "Help Requested" Event.
        /// </summary>
        /// <param name="sender">Object which sends the event.</param>
        /// <param name="hlpevent">Event Args.</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 after Cleanup would find objSvItems and objAlwaysView null.
            string strHelpFileName = objSvItems.FetchHelpFileName();
            objHelp.ShowHelp(this, System.Convert.ToInt32(objAlwaysView.GetCountryCode), strHelpFileName);
        }

        /// <summary>
        /// Registers all events for this control
        /// </summary>
        private void RegisterEvent()
        {
            // Each call to SetAppletItemManagRef adds one subscription. Cleanup removes only one.
            objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
        }

        void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            RefreshUI();
        }

        /// <summary>
        /// Automatically called. Override specified from parent base form which has disposed of components if disposing is true.
        /// </summary>
        /// <param name="disposing">Boolean whether the class is to be disposed or not.</param>
        protected override void Dispose(bool disposing)
        {
            // Does not call Cleanup. Releasing the host references happens through Destroy or
            // PrepareToRelease.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtgLTUMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUCableLength = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.tableLayoutPanel1.TabIndex = 7;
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
            this.panel2.TabIndex = 0;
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dtgLTUMax);
            this.panel1.Controls.Add(this.dtgLTUMin);
            this.panel1.Controls.Add(this.dtgLTUCableLength);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 96);
            this.panel1.TabIndex = 1;
            // 
            // dtgLTUMax
            // 
            this.dtgLTUMax.AcceptsReturn = false;
            this.dtgLTUMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUMax.AutoSize = true;
            this.dtgLTUMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUMax.CaptionLabel = "FEX_Max";
            this.dtgLTUMax.CaptionUnit = "m";
            this.dtgLTUMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUMax.CycleTimeText = ((short)(0));
            this.dtgLTUMax.CycleTimeUnit = ((short)(0));
            this.dtgLTUMax.HideSelection = true;
            this.dtgLTUMax.LabelTextId = "FEX_Max";
            this.dtgLTUMax.LeftLabel = 0;
            this.dtgLTUMax.LeftText = 60;
            this.dtgLTUMax.LeftUnit = 156;
            this.dtgLTUMax.Lines = new string[0];
            this.dtgLTUMax.Location = new System.Drawing.Point(161, 57);
            this.dtgLTUMax.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUMax.MaxLength = 32767;
            this.dtgLTUMax.MaxLimt = "";
            this.dtgLTUMax.MinLimt = "";
            this.dtgLTUMax.Multiline = false;
            this.dtgLTUMax.Name = "dtgLTUMax";
            this.dtgLTUMax.ObjectNameDispVal = "";
            this.dtgLTUMax.ObjectNameText = "CABLELENGTH.MAX";
            this.dtgLTUMax.ObjectNameUnit = "";
            this.dtgLTUMax.PasswordChar = '\0';
            this.dtgLTUMax.ReadOnly = false;
            this.dtgLTUMax.RegisterStatusText = false;
            this.dtgLTUMax.RegisterStatusUnit = false;
            this.dtgLTUMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.dtgLTUMax.SetPrecision = 5;
            this.dtgLTUMax.ShowIcon = true;
            this.dtgLTUMax.Size = new System.Drawing.Size(197, 20);
            this.dtgLTUMax.SuppressResize = true;
            this.dtgLTUMax.TabIndex = 2;
            this.dtgLTUMax.TabStop = false;
            this.dtgLTUMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUMax.TextWidth = 90;
            this.dtgLTUMax.ToolTipIcon = null;
            this.dtgLTUMax.ToolTipText = "";
            this.dtgLTUMax.UnitTextId = "";
            this.dtgLTUMax.UseSystemPasswordChar = false;
            this.dtgLTUMax.VisibleLabel = true;
            this.dtgLTUMax.VisibleUnit = true;
            this.dtgLTUMax.WidthLabel = 30;
            this.dtgLTUMax.WidthUnit = 40;
            this.dtgLTUMax.WordWrap = true;
            // 
            // dtgLTUMin
            // 
            this.dtgLTUMin.AcceptsReturn = false;
            this.dtgLTUMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUMin.AutoSize = true;
            this.dtgLTUMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUMin.CaptionLabel = "FEX_Min";
            this.dtgLTUMin.CaptionUnit = "m";
            this.dtgLTUMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUMin.CycleTimeText = ((short)(0));
            this.dtgLTUMin.CycleTimeUnit = ((short)(0));
            this.dtgLTUMin.HideSelection = true;
            this.dtgLTUMin.LabelTextId = "FEX_Min";
            this.dtgLTUMin.LeftLabel = 0;
            this.dtgLTUMin.LeftText = 60;
            this.dtgLTUMin.LeftUnit = 156;
            this.dtgLTUMin.Lines = new string[0];
            this.dtgLTUMin.Location = new System.Drawing.Point(161, 32);
            this.dtgLTUMin.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUMin.MaxLength = 32767;
            this.dtgLTUMin.MaxLimt = "";
            this.dtgLTUMin.MinLimt = "";
            this.dtgLTUMin.Multiline = false;
            this.dtgLTUMin.Name = "dtgLTUMin";
            this.dtgLTUMin.ObjectNameDispVal = "";
            this.dtgLTUMin.ObjectNameText = "CABLELENGTH.MIN";
            this.dtgLTUMin.ObjectNameUnit = "";
            this.dtgLTUMin.PasswordChar = '\0';
            this.dtgLTUMin.ReadOnly = false;
            this.dtgLTUMin.RegisterStatusText = false;
            this.dtgLTUMin.RegisterStatusUnit = false;
            this.dtgLTUMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.dtgLTUMin.SetPrecision = 5;
            this.dtgLTUMin.ShowIcon = true;
            this.dtgLTUMin.Size = new System.Drawing.Size(197, 20);
            this.dtgLTUMin.SuppressResize = true;
            this.dtgLTUMin.TabIndex = 2;
            this.dtgLTUMin.TabStop = false;
            this.dtgLTUMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUMin.TextWidth = 90;
            this.dtgLTUMin.ToolTipIcon = null;
            this.dtgLTUMin.ToolTipText = "";
            this.dtgLTUMin.UnitTextId = "";
            this.dtgLTUMin.UseSystemPasswordChar = false;
            this.dtgLTUMin.VisibleLabel = true;
            this.dtgLTUMin.VisibleUnit = true;
            this.dtgLTUMin.WidthLabel = 30;
            this.dtgLTUMin.WidthUnit = 40;
            this.dtgLTUMin.WordWrap = true;
            // 
            // dtgLTUCableLength
            // 
            this.dtgLTUCableLength.AcceptsReturn = false;
            this.dtgLTUCableLength.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUCableLength.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUCableLength.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUCableLength.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUCableLength.AutoSize = true;
            this.dtgLTUCableLength.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUCableLength.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUCableLength.CaptionLabel = "FEX_CABLELENGTH";
            this.dtgLTUCableLength.CaptionUnit = "m";
            this.dtgLTUCableLength.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUCableLength.CycleTimeText = ((short)(0));
            this.dtgLTUCableLength.CycleTimeUnit = ((short)(0));
            this.dtgLTUCableLength.HideSelection = true;
            this.dtgLTUCableLength.LabelTextId = "FEX_CABLELENGTH";
            this.dtgLTUCableLength.LeftLabel = 0;
            this.dtgLTUCableLength.LeftText = 127;
            this.dtgLTUCableLength.LeftUnit = 307;
            this.dtgLTUCableLength.Lines = new string[0];
            this.dtgLTUCableLength.Location = new System.Drawing.Point(10, 7);
            this.dtgLTUCableLength.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUCableLength.MaxLength = 32767;
            this.dtgLTUCableLength.MaxLimt = "";
            this.dtgLTUCableLength.MinLimt = "";
            this.dtgLTUCableLength.Multiline = false;
            this.dtgLTUCableLength.Name = "dtgLTUCableLength";
            this.dtgLTUCableLength.ObjectNameDispVal = "";
            this.dtgLTUCableLength.ObjectNameText = "SENSOR_CABLE_LENGTH";
            this.dtgLTUCableLength.ObjectNameUnit = "";
            this.dtgLTUCableLength.PasswordChar = '\0';
            this.dtgLTUCableLength.ReadOnly = false;
            this.dtgLTUCableLength.RegisterStatusText = false;
            this.dtgLTUCableLength.RegisterStatusUnit = false;
            this.dtgLTUCableLength.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUCableLength.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.dtgLTUCableLength.SetPrecision = 2;
            this.dtgLTUCableLength.ShowIcon = true;
            this.dtgLTUCableLength.Size = new System.Drawing.Size(340, 20);
            this.dtgLTUCableLength.SuppressResize = true;
            this.dtgLTUCableLength.TabIndex = 0;
            this.dtgLTUCableLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUCableLength.TextWidth = 174;
            this.dtgLTUCableLength.ToolTipIcon = null;
            this.dtgLTUCableLength.ToolTipText = "";
            this.dtgLTUCableLength.UnitTextId = "";
            this.dtgLTUCableLength.UseSystemPasswordChar = false;
            this.dtgLTUCableLength.VisibleLabel = true;
            this.dtgLTUCableLength.VisibleUnit = true;
            this.dtgLTUCableLength.WidthLabel = 97;
            this.dtgLTUCableLength.WidthUnit = 32;
            this.dtgLTUCableLength.WordWrap = true;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(0, 0);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(89, 38);
            this.dtgCtrlItemHandler1.TabIndex = 6;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetup_CableLength
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetup_CableLength";
            this.Size = new System.Drawing.Size(360, 125);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
