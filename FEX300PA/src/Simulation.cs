using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    /// <summary>
    /// This class provides the use of modifying the Simulation in FEX300+PA DTM .
    /// </summary>
    public sealed partial class Simulation : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
        {
        #region Declaration

        private DTGSVItems objSvItems = null;
        private IFDTManagerCallback objFDTManagerRef = null;
        private IAlwaysView objAlwaysView = null;
        // Dialog services.
        private IDlg objDlg = null;
        private IDlgHelp objHelp;
        // View interface.
        private IView objIView = null;
        //Reference to AppletItemManager
        private IAppletItemManager objAppletItemManager = null;
        //DTM User level
        private SV4USER enmUserLevel;
        //Invoke ID from init
        private string strInvokeID;

        // Component name.
        private const string COMPONENT_NAME = @"DRAVEVIO FEX300-PA - Simulation";

        //DTM Debugger reference;
        internal static DTGDebuggerHelper objDebugger;

        #endregion Declaration

        #region Variables

        //Variable to check whether the DTM has been disposed after closing
        private bool blnDisposed = false;

        //Variable to check if one is inside recursion
        private bool blnRecursion = false;

        //Register/Unregister interface
        private IRegUnregister objRegUnReg;

        //Error code from Applet Item Manager
        private GeneralCodes enmErrorCode;

        private bool blnClosed = false;

        private bool blnNoWarningMsg = false;

        //Indicates whether current userlevel is service or not
        private bool blnUserlevel = false;

        //Set to true when the FDT interface of the DTM is locked
        private bool blnFdtLocked = false;

        private DTGButtonControl dtgButtonControl1;
        private Panel panel1;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private DTGHeaderBar dtgHeaderBar1;
        private Panel pnlHeader;
        private SplitContainer splitContainer1;
        private Panel pnlMain;
        private DTGStatusBar dtgStatusBar1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private Label lblWindowName;
        private GroupBox grpDigitalOutputSiml;
        private DTGLabelTextUnit dtgLTUMax;
        private DTGLabelTextUnit dtgLTUFrqDO1;
        private DTGLabelTextUnit dtgLTUMin;
        private DTGLblCmbUnit dtgCboLogicDO1;
        private GroupBox grpFBOutputSimulation;
        private DTGCheckBox dtgchkAI1QFlowRate;
        private DTGLabelTextUnit dtgLtuAnalogInput1;
        private DTGLblCmbUnit dtgLcuAnalogInput1;
        private DTGLblCmbUnit dtgLcuAnalogInput3;
        private DTGLabelTextUnit dtgLtuAnalogInput3;
        private DTGCheckBox dtgchkAI3IntTotRev;
        private DTGLblCmbUnit dtgLcuAnalogInput2;
        private DTGLabelTextUnit dtgLtuAnalogInput2;
        private DTGCheckBox dtgchkAI2IntTotFwd;
        private DTGLblCmbUnit dtgLcuDigitalInput;
        private DTGCheckBox dtgchkDIAlaramInfo;
        private DTGLblCmbUnit dtgLcuAnalogOutput;
        private DTGLabelTextUnit dtgLtuAODensityAdjust;
        private DTGCheckBox dtgchkAODensityAdjust;
        private DTGLblCmbUnit dtgLcuTotalizer2;
        private DTGLabelTextUnit dtgLtuTot2QFlowrate;
        private DTGCheckBox dtgchkTot2QFlowrate;
        private DTGLabelTextUnit dtgLtuTot1QFlowrate;
        private DTGCheckBox dtgchkTot1QFlowrate;
        private DTGLblCmbUnit dtgLcuAnalogInput4;
        private DTGLabelTextUnit dtgLtuAnalogInput4;
        private DTGCheckBox dtgchkAI4Diagnostics;
        private DTGCheckBox dtgchkDOCyclicControl;
        private DTGLblCmbUnit dtgLcuDigitalOutput;
        private DTGLblCmbUnit dtgLcuTotalizer1;
        private Label lblWindowTextName;
        private CheckBox chkSimulationMode;
        private DTGLblCmbUnit dtgLcuDigiOutput;
        private DTGLblCmbUnit dtgLcuDigiInput;
        private CheckBox dtgChkSimulateAllVals;

        private bool blnExpandedStatus = true;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        public Simulation()
        {
            InitializeComponent();
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(IdentficationToolStripMenuItem_Click);
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(NavigationToolStripMenuItem_Click);
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(ToolBarToolStripMenuItem_Click);
            this.dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.dtgHeaderBar1_HelpButtonClick);
            this.dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItem_Click);

            //these are the modifications to toolbar buttons
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            //Teh READ ,DOWNLOAD & UPLOAD buttons
            dtgHeaderBar1.EnableToDeviceButton = false;
            dtgHeaderBar1.EnableFromDeviceButton = false;
            dtgHeaderBar1.EnableButtonDataBase = false;
            dtgHeaderBar1.EnableButtonDevice = false;
            splitContainer1.Panel1Collapsed = true;
            objDebugger = DTGDebuggerHelper.GetInstance;
            objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(dtgHeaderBar1_HelpButtonClick);

            //About view
            this.dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(AboutToolStripMenuItem_Click);
        }
        #endregion Constructor

        #region IDisposable Management
        /// <summary>
        /// This method handles the COM registration
        /// </summary>
        /// <param name="type"></param>
        [ComRegisterFunction]
        [ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            // Create subkeys to the registry entry of the classroot to add the component categories necessary
            // e.g. the component can be part of a set of components of type ' IDtmActiveXControl'
            try
            {
                // OpenSubKey returns null when the CLSID key is absent, which would end in a
                // NullReferenceException here that is not caught.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CLSID\{" + type.GUID.ToString() + "}", true);

                key.CreateSubKey("Control");

                // Categories that this component implements.
                key.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}"); // CATID_Control

                // The MiscStatus value is written as the string given, and the key holds it as the
                // default value.
                key.CreateSubKey("MiscStatus").SetValue("", "131457");

                key.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));

                Version version = type.Assembly.GetName().Version;

                // Only the major and minor parts of the version are written, formatted with the
                // invariant culture, e.g. 2.1.
                key.CreateSubKey("Version").SetValue("", version.Major.ToString(System.Globalization.CultureInfo.InvariantCulture) + "." + version.Minor.ToString(System.Globalization.CultureInfo.InvariantCulture));

                key.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// This method handles the COM deregistration
        /// </summary>
        /// <param name="type"></param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\{" + type.GUID.ToString() + "}");
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (ArgumentException)
            {
            }
        }

        /// <summary>
        /// This method explicitly clears up the managed resources
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Destroy may run before SetAppletItemManagRef has created the items, so the null
            // check is needed.
            if (objSvItems != null)
            {
                objSvItems.Dispose();
            }
            return ViewResult.Success;
        }

        /// <summary>
        /// This method hides the DTM screen
        /// </summary>
        /// <returns>Returns Result of the Hide method</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        #endregion IDisposable Management

        #region IView Management

        /// <summary>
        /// This method is invoked by AppletItemManager/FDTManager on notification of change of a parameter in the Daughter Board.
        /// The changed item should be a registered item in the DTM using DTGSVItem.Register method.
        /// This method also handles automatic update of Unit/enumeration items in the form.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle of the item for which the notification is received</param>
        /// <param name="bShadowValue">Shadow value to replace the current value read from the Daughter Board</param>
        /// <param name="lStateInfo">Not used</param>
        /// <param name="lUserlong">Not used</param>
        /// <returns>Returns Result of the NotifyChanged method</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Bit 0x0010 in the state info makes the notification a no-op that still reports
                // success, so no item lookup or GUI update happens for it.
                if ((lStateInfo & 0x0010) > 0)
                {
                    return ViewResult.Success;
                }
                if (objSvItems == null)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failure;
                }

                DTGSVItem objSvItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                {
                    return ViewResult.Failure;
                }

                object objValue = objSvItems.GetItemCurrentValue(objSvItem);

                switch (objSvItem.ItemName)
                {
                    case "&&private&&Connect":
                        int intConnectState = 0;
                        objSvItems.GetItemCurrentUIntValue("&&private&&Connect", ref intConnectState);
                        ConnectState enmConnectState = (ConnectState)intConnectState;
                        if (enmConnectState == ConnectState.Connected)
                            this.Enabled = true;
                        else
                            this.Enabled = false;
                        break;

                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        bool blnPrepareReleaseComm = false;
                        // Both release items are handled alike; the value of the item that
                        // sent the notification is read.
                        objSvItems.GetItemCurrentBoolValue(objSvItem.ItemName, ref blnPrepareReleaseComm);
                        if (blnPrepareReleaseComm)
                            objSvItems.CloseActivex(strInvokeID);
                        break;

                    case "&&private&&UserLevel":
                        double dblUserLevel = 0;
                        objSvItems.GetItemCurrentDoubleValue("&&private&&UserLevel", ref dblUserLevel);
                        enmUserLevel = (SV4USER)(Int32)dblUserLevel;
                        // Service and protected users count as the editing level, the same rule
                        // that CheckAccess applies.
                        if (enmUserLevel == SV4USER.Service || enmUserLevel == SV4USER.SV4USER_PROTECTED)
                            blnUserlevel = true;
                        else
                            blnUserlevel = false;
                        // Notifications can come in on a thread other than the UI thread, so GUI
                        // updates are posted to it with BeginInvoke.
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
                        else
                            UpdateGuiForUserLevel();
                        break;

                    //To disable the controls if the FDT interface of the DTM is locked
                    case "&&private_Fdt&&Locked":
                        objSvItems.GetItemCurrentBoolValue("&&private_Fdt&&Locked", ref blnFdtLocked);
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
                        else
                            UpdateGuiForUserLevel();
                        break;

                    case "SIMULATION_MODE":
                        if (this.InvokeRequired)
                        {
                            MethodInvoker methodInvokerUpd = delegate
                            {
                                UpdateSimulationValue();
                            };
                            this.BeginInvoke(methodInvokerUpd);
                        }
                        else
                            UpdateSimulationValue();
                        break;
                    case "DIGITAL_OUTPUT_FUNCTION":
                        if (this.InvokeRequired)
                        {
                            MethodInvoker methodInvokerUpd = delegate
                            {
                                UpdateFuncBlocks();
                            };
                            this.BeginInvoke(methodInvokerUpd);
                        }
                        else
                            UpdateFuncBlocks();
                        break;


                }
                return ViewResult.Success;
            }
            catch (Exception e)
            {
                objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, e.Message + e.StackTrace);
                // Exceptions are traced and OK is still returned, so a failure in a handler never
                // reaches the caller as an error.
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// This method is invoked by AppletItemManager/FDTManager for registering SVItems and initialising Unit/enumeration items
        /// </summary>
        /// <param name="lViewHandle">Handle of the Communication provided by FDT</param>
        /// <param name="clsAppletItemManager">AppletItemManager to which the DTM interface is registered</param>
        /// <returns>Returns ViewResult - Success if all the items are successfully registered.</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool blnRet = true;
            try
            {
                //Assign AppletItemManager and create DTGSVItems
                objAppletItemManager = clsAppletItemManager;
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);


                dtgCtrlItemHandler1.Register(clsAppletItemManager, (IResource)this);

                //Initialize DTMDialog reference
                objDlg = Dlg.GetInstance;
                // Register all items
                if (!objSvItems.RegisterFDTItems())
                {
                    return ViewResult.Failure;
                }
                //Registration of private applet items
                if (objSvItems.Register(DataTypeId.Int32, "&&private&&Connect", false, DTGSVItemType.Item) == null)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, "PRIV_APPLETITEM_CONNECT registration failed");
                    // Registration goes on so that every
                    // failure is traced, and the method returns NOT OK at the end.
                    blnRet = false;
                }

                //Registration of Fdt locked item
                if (objSvItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Item) == null)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, "PRIV_APPLETITEM_FDT_LOCKED registration failed");
                    blnRet = false;
                }

                if (objSvItems.Register(DataTypeId.Int32, "&&private&&UserLevel", false, DTGSVItemType.Item) == null)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, "PRIV_APPLETITEM_USERLEVEL registration failed");
                    blnRet = false;
                }

                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Item) == null)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, "PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM registration failed");
                    blnRet = false;
                }

                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.Item) == null)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, "PRIV_APPLETITEM_PREPARE_TO_RELEASE registration failed");
                    blnRet = false;
                }

                if (objSvItems.Register(DataTypeId.Int32, "DIGITAL_OUTPUT_FUNCTION", false, DTGSVItemType.Item) == null)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, "SVD_DIGITALOUTPUTFUNCTION registration failed");
                    blnRet = false;
                }

                if (objSvItems.Register(DataTypeId.Int32, "SIMULATION_MODE", false, DTGSVItemType.Item) == null)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, "SVD_SIMLN_ON_OFF registration failed");
                    blnRet = false;
                }

                // BeginInvoke and then EndInvoke block until the GUI is set up on the UI thread,
                // so the result is returned only after initialisation has finished.
                if (this.InvokeRequired)
                {
                    MethodInvoker inv = delegate
                    {
                        InitSimulationGUI();
                    };
                    IAsyncResult ret = this.BeginInvoke(inv);
                    this.EndInvoke(ret);
                }
                else
                    InitSimulationGUI();
                // If any item is failed return false
                if (blnRet)
                {
                    return ViewResult.Success;
                }
                return ViewResult.Failure;
            }
            catch (NullReferenceException ne)
            {
                objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, ne.Message + ne.StackTrace);
                return ViewResult.Failure;
            }
        }

        /// <summary>
        /// To initialize the GUI for the view
        /// </summary>
        private void InitSimulationGUI()
        {
            try
            {
                // The order matters: the status format must be set before the checkboxes and value
                // controls are disabled, and CheckAccess runs last so the final enabled state
                // reflects the access rules.
                AdjustControlsSize();
                SetSupportedStatus();
                DisableCheckBoxes();
                DisableValueStatusControls();
                CheckAccess();
            }
            catch (NullReferenceException ne)
            {
                objDebugger.DTGDebugMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, ne.Message + ne.StackTrace);
            }

        }

        /// <summary>
        /// Handler method for the Services Show() method.
        /// </summary>
        /// <returns>Result of the Show method</returns>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }


        /// <summary>
        /// Initializes the instance with a reference to the FDT manager.
        /// </summary>
        /// <param name="invokeId">Invokation identifier for an unique FDT channel</param>
        /// <param name="functionCall">Embedding of FDT information, following the scheme {parameter name, value} 
        /// Not used</param>
        /// <param name="dtm">The DTM interface to manage the device.</param>
        /// <returns>Is true, if the initialization was successfully.</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;
                //Hide the view while loading
                this.Visible = false;
                //Cast the FDTManager interface
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRet = false;
                //Fetch the StartAlways View interface
                IDTMStartAlwaysCallback objStartAlwaysCbRef = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)objStartAlwaysCbRef;
                FEXHelper.objAlwaysView = objAlwaysView;
                //Assign current view reference to IView member variable
                objIView = this;
                //Register the IView interface to the FDTManager/AppletItemManager
                blnRet = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!blnRet)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, "IDtmActiveXControl.Init failed");
                    return false;
                }

                //Fetch the AppletItemManager Reference
                objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
                //Registers the form to the startformbyref method
                enmErrorCode = objAppletItemManager.fncStartFormbyRef(ref objIView, "FEX300PA.Simulation");
                //If errorcode is other than OK, the item was not registered properly
                if (enmErrorCode != GeneralCodes.OK)
                    return false;
                // The invoke ID is kept for CloseActivex when the release notification arrives.
                strInvokeID = invokeId;
                // The item collection is handed on here, but it is only created when
                // SetAppletItemManagRef runs, so the helper receives whatever has been set by
                // then.
                FEXHelper.objSvItems = objSvItems;
                //To build the navigation tree, structure the GUI and read the simulation values
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(BuildTreeStructure));
                else
                    BuildTreeStructure();
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(GUIStructuring));
                else
                    GUIStructuring();
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(ReadSimulate));
                else
                    ReadSimulate();
                return true;
            }
            catch (NullReferenceException ne)
            {
                // Before SetAppletItemManagRef there is no dialog or item list to close with.
                if (objSvItems != null)
                    CloseOnError(ne, "Exception in IDtmActiveXControl.Init");
                return false;
            }
        }
        /// <summary>
        /// Handler method for the Services PrepareToRelease() method.
        /// </summary>
        /// <returns>True, if the Preparetorelease succeeded.</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {

            //Check if the DTM has been closed. If closed clean up all the references
            if (blnClosed)
            {
                // After the view has been closed only the cleanup is needed; no warning and no
                // reset of values takes place.
                Cleanup();
            }
            else
            {
                //To check if simulate is checked and any simulation is in progress

                if (chkSimulationMode.Checked && CheckIfSimulationOn())
                {

                    // The prompt has only an OK button, so this branch runs when it returns OK;
                    // any other result leaves simulation on and skips Cleanup.
                    if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_TRM_SIMULATION"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, objAlwaysView.LoadResString("INFORMATION"), string.Empty, 0x0000) == DialogResult.OK)
                    {
                        SwitchOffSimulation();
                        Cleanup();
                    }
                }
                else
                {
                    // Simulation is not on, so the flags, values and mode are still reset to their
                    // defaults before cleanup, which leaves no stale simulated values behind.
                    UncheckCheckBoxes();
                    GetBackDefaultValues();
                    //Digital Value should be set to 0
                    FEXHelper.PutItemValue("SIMULATION_MODE", 0, DataType.UInt);

                    Cleanup();
                }
            }
            return true;
        }
        #endregion IView Management

        private void SetSupportedStatus()
        {

            //Read whether the expanded status is supported, otherwise the condensed status is used
            GeneralCodes rc = FEXHelper.GetItemBooleanValue("&&private&&PROFIBUSExpandedStatus", false, out blnExpandedStatus);

            if (rc == GeneralCodes.OK)
            {
                if (blnExpandedStatus)
                    SetExpandedStatus();
                else
                    SetCondensedStatus();
            }
            //Unsubscribe event if already occured
            objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_OnCultureChanged);
            //Whenever there is change in culture the control calls this method to change the text with respecting to the culture
            objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_OnCultureChanged);
            objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(objAlwaysView_FDTLockStatus);
            //Whenever lock status changes it calls this event
            objAlwaysView.FDTLockStatus += new EventHandler<CustomEventArgs>(objAlwaysView_FDTLockStatus);
        }
        /// <summary>
        /// To get the FDT lock event raise
        /// </summary>
        void objAlwaysView_FDTLockStatus(object sender, CustomEventArgs e)
        {
            CheckAccess();
        }

        /// <summary>
        /// To show or hide the buttons and enable the simulation mode depending on lock status and user level
        /// </summary>
        private void CheckAccess()
        {
            // Editing is allowed only for service or protected users while FDT is not locked; in
            // every other case just button 4 stays visible and the simulation checkbox is
            // disabled.
            if (objAlwaysView.GetFDTLockStatus || (objAlwaysView.UserLevel != SV4USER.Service && objAlwaysView.UserLevel != SV4USER.SV4USER_PROTECTED))
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
                dtgButtonControl1.Button4Enabled = true;
                chkSimulationMode.Enabled = false;
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button4Enabled = false;
                chkSimulationMode.Enabled = true;
            }
        }

        /// <summary>
        /// This mehtod will check if any simulation is in progress.
        /// </summary>
        /// <returns>True if simulation is on otherwise false</returns>
        private static bool CheckIfSimulationOn()
        {
            double dblSimOnOff = 0, dblTargetMode = 0;
            //Flag to check if simulation is on
            bool blnSimOn = false;
            GeneralCodes retCode = GeneralCodes.OK;
            //Read simulation mode and target modes of the function blocks
            retCode = FEXHelper.GetItemUIntValue("SIMULATION_MODE", true, out dblSimOnOff);
            // Any non-zero simulation mode counts as on, e.g. 6 or 8 as written by
            // CheckAllCheckBoxes.
            if (dblSimOnOff != 0x0000)
            {
                blnSimOn = true;
            }
            else
            {
                blnSimOn = false;
            }
            retCode = FEXHelper.GetItemUIntValue("AI1_TARGET_MODE", true, out dblTargetMode);
            // A block counts only when its target mode equals exactly 0x10 and the simulation mode
            // is non-zero; other bits set together with 0x10 do not match.
            if ((dblTargetMode == 0x00000010) && blnSimOn)
                return true;
            retCode = FEXHelper.GetItemUIntValue("AI2_TARGET_MODE", true, out dblTargetMode);
            if ((dblTargetMode == 0x00000010) && blnSimOn)
                return true;
            retCode = FEXHelper.GetItemUIntValue("AI3_TARGET_MODE", true, out dblTargetMode);
            if ((dblTargetMode == 0x00000010) && blnSimOn)
                return true;
            retCode = FEXHelper.GetItemUIntValue("AI4_TARGET_MODE", true, out dblTargetMode);
            if ((dblTargetMode == 0x00000010) && blnSimOn)
                return true;
            retCode = FEXHelper.GetItemUIntValue("DO_TARGET_MODE", true, out dblTargetMode);
            if ((dblTargetMode == 0x00000010) && blnSimOn)
                return true;

            retCode = FEXHelper.GetItemUIntValue("DI_TARGET_MODE", true, out dblTargetMode);
            if ((dblTargetMode == 0x00000010) && blnSimOn)
                return true;
            retCode = FEXHelper.GetItemUIntValue("TOT1_TARGET_MODE", true, out dblTargetMode);
            if ((dblTargetMode == 0x00000010) && blnSimOn)
                return true;

            retCode = FEXHelper.GetItemUIntValue("TOT2_TARGET_MODE", true, out dblTargetMode);
            if ((dblTargetMode == 0x00000010) && blnSimOn)
                return true;

            retCode = FEXHelper.GetItemUIntValue("AO_TARGET_MODE", true, out dblTargetMode);
            if ((dblTargetMode == 0x00000010) && blnSimOn)
                return true;
            // Only the return code of the last read, the AO target mode, is checked here; earlier
            // read failures are not reported.
            if ((retCode != GeneralCodes.OK))
                objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, "Error in CheckIfSimulationOn");
            // The result is true whenever the simulation mode is non-zero, whatever the target
            // modes read, so the block checks above only decide where the method returns.
            if (blnSimOn)
                return true;
            return false;

        }


        /// <summary>
        /// Switch off simulate when user clicks on OK in DTM-releas warning popup
        /// Set all target modes to previous values
        /// </summary>
        private void SwitchOffSimulation()
        {
            // The order matters: the flags and values are reset and the checkboxes disabled before
            // the changes are committed, and only after that is the simulation mode set to 0 and
            // the write sequence queued.
            CheckIfAllUnchecked();
            UncheckCheckBoxes();
            GetBackDefaultValues();
            DisableCheckBoxes();
            blnNoWarningMsg = false;
            dtgCtrlItemHandler1.CommitDataChanges();
            //Digital Value should be set to 0
            FEXHelper.PutItemValue("SIMULATION_MODE", 0, DataType.UInt);


            // The write sequence has to match the status format read in SetSupportedStatus,
            // expanded or condensed.
            if (blnExpandedStatus)
                objAlwaysView.StartSequenceInQueue("WRITE_SIMULATE");
            else
                objAlwaysView.StartSequenceInQueue("WRITE_SIMULATE_COND_STATUS");
        }

        /// <summary>
        /// Builds a default value with OS status when we switch off simulation 
        /// </summary>
        private static void GetBackDefaultValues()
        {
            //DEFAULT VALUE - 0
            FEXHelper.PutItemValue("AI1.OUT_value_read", 0, DataType.Float);
            FEXHelper.PutItemValue("AI2.OUT_value_read", 0, DataType.Float);
            FEXHelper.PutItemValue("AI3.OUT_value_read", 0, DataType.Float);
            FEXHelper.PutItemValue("AI4.OUT_value_read", 0, DataType.Float);
            FEXHelper.PutItemValue("AO.OUT_value_read", 0, DataType.Float);
            FEXHelper.PutItemValue("DI.OUT_D_value", 0, DataType.UInt);
            FEXHelper.PutItemValue("DO1.OUT_D_value", 0, DataType.UInt);
            FEXHelper.PutItemValue("TOT1.TOTAL_value_read", 0, DataType.Float);
            // All values are reset to 0, the discrete ones as integer types and the others as
            // floats.
            FEXHelper.PutItemValue("TOT2.TOTAL_value_read", 0, DataType.Float);
            //Default value 128 - OS status

            //Extended status "Cond" or "Expanded"
            FEXHelper.PutItemValue("AI1.OUT_status_read", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("AI2.OUT_status_read", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("AI3.OUT_status_read", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("AI4.OUT_status_read", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("AO.OUT_status_read", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("DI.OUT_D_status", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("DO1.OUT_D_status", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("TOT1.TOTAL_status_read", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("TOT2.TOTAL_status_read", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("AI1.OUT_status_Cond", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("AI2.OUT_status_Cond", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("AI3.OUT_status_Cond", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("AI4.OUT_status_Cond", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("AO.OUT_status_Cond", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("TOT1.TOTAL_status_Cond", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("TOT2.TOTAL_status_Cond", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("DI.OUT_D_status_Cond", DTMConstants.DEFAULT_STATUS, DataType.UInt);
            FEXHelper.PutItemValue("DO1.OUT_D_status_Cond", DTMConstants.DEFAULT_STATUS, DataType.UInt);
        }

        /// <summary>
        /// Logic to uncheck all checkboxes before closing the screen
        /// </summary>
        private void UncheckCheckBoxes()
        {
            FEXHelper.PutItemValue("AI1_Simulation_Enabled", false, DataType.Boolean);
            FEXHelper.PutItemValue("AI2_Simulation_Enabled", false, DataType.Boolean);
            FEXHelper.PutItemValue("AI3_Simulation_Enabled", false, DataType.Boolean);
            FEXHelper.PutItemValue("AI4_Simulation_Enabled", false, DataType.Boolean);
            FEXHelper.PutItemValue("AO_Simulation_Enabled", false, DataType.Boolean);
            FEXHelper.PutItemValue("DI_Simulation_Enabled", false, DataType.Boolean);
            FEXHelper.PutItemValue("DO_Simulation_Enabled", false, DataType.Boolean);
            FEXHelper.PutItemValue("TOT1_SIMULATE_Simulation_Enabled", false, DataType.Boolean);
            FEXHelper.PutItemValue("TOT2_SIMULATE_Simulation_Enabled", false, DataType.Boolean);
            // The simulation mode is reset here only when the master checkbox is off, so
            // unchecking the blocks alone keeps the mode set while simulation stays selected.
            if (!chkSimulationMode.Checked)
                FEXHelper.PutItemValue("SIMULATION_MODE", 0, DataType.UInt);
        }

        /// <summary>
        /// Logic to check all checkboxes
        /// </summary>
        private void CheckAllCheckBoxes()
        {
            int intDigitalOutputFunction = 0;
            objSvItems.GetItemCurrentUIntValue("DIGITAL_OUTPUT_FUNCTION", ref intDigitalOutputFunction);
            FEXHelper.PutItemValue("AI1_Simulation_Enabled", true, DataType.Boolean);
            FEXHelper.PutItemValue("AI2_Simulation_Enabled", true, DataType.Boolean);
            FEXHelper.PutItemValue("AI3_Simulation_Enabled", true, DataType.Boolean);
            FEXHelper.PutItemValue("AI4_Simulation_Enabled", true, DataType.Boolean);
            FEXHelper.PutItemValue("AO_Simulation_Enabled", true, DataType.Boolean);
            FEXHelper.PutItemValue("DI_Simulation_Enabled", true, DataType.Boolean);
            FEXHelper.PutItemValue("DO_Simulation_Enabled", true, DataType.Boolean);
            FEXHelper.PutItemValue("TOT1_SIMULATE_Simulation_Enabled", true, DataType.Boolean);
            FEXHelper.PutItemValue("TOT2_SIMULATE_Simulation_Enabled", true, DataType.Boolean);
            //Digital Value should be set to 8 or 6 depending on the digital output function
            if (intDigitalOutputFunction == DTMConstants.FUNCTION_DO)
                FEXHelper.PutItemValue("SIMULATION_MODE", DTMConstants.LOGIC_DO1, DataType.UInt);
            else
                FEXHelper.PutItemValue("SIMULATION_MODE", DTMConstants.FREQ_DO1, DataType.UInt);

        }

    }//-end-class
}//-end-namespace
