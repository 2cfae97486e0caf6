using System;
using System.Globalization;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using System.ComponentModel;

#region MainComment
    /**
    @defgroup FEX300PA-EasySetup_PulsePerUnit FEX300PA-EasySetup_PulsePerUnit
    @ingroup ***************
    Applet/MMI Component used for Applet development.

    @class FEX300PA.EasySetup_PulsePerUnit
    @extends System.Windows.Forms.UserControl
    @implements DRAVEVIO.DTM500.Library.IView,DRAVEVIO.DTM500.Library.IContextHelp,Jigfdt.Fdt100.IDtmActiveXControl
    @ingroup FEX300PA-EasySetup_PulsePerUnit

    <h2> Detailed Description </h2>
    The Applet/MMI should inherit from UserControl and the following interfaces.
    - When the FDT container or FDT frame makes any request to an View, 
              always the IView interface comes into play. This interface is implemented by the UserControl where the applet is designed.  
    \image html FEX300PA_IView.gif
    \image html FEX300PA_DtmActiveXControl.gif
    \image html FEX300PA_EasySetupPulsePerUnitUI_1.png "MMI before Comm"
    \image html FEX300PA_EasySetupPulsePerUnitUI_2.png "MMI after Comm"
    Above MMI process Variables to configure the Pulses per Unit \copydoc FEX300PA::EasySetup_PulsePerUnit
    */
#endregion

namespace FEX300PA
{
    public sealed class EasySetup_PulsePerUnit : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Member_Variables
        /// <summary>
        /// DRAVEVIO.DTM500.Library.DTGSVItems instance used for Interaction with Server
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// To hold the FDT Manager reference
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef;
        /// <summary>
        /// IAlways view interface Reference
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// To hold the componet name for Tracing
        /// </summary>
        private string strComponentName = "EasySetup_PulsePerUnit";
        /// <summary>
        /// To hold the invoke id
        /// </summary>
        private string strInvokeID;
        /// <summary>
        /// Variable to specify whether the form is disposed or not
        /// </summary>
        private bool blnDisposed;
        /// <summary>
        /// To hold the DTGDebugger reference
        /// </summary>
        internal DTGDebuggerHelper objDebugHelper = DTGDebuggerHelper.GetInstance;        
        /// <summary>
        /// Holds the IView Instance
        /// </summary>
        private IView objIView;
        /// <summary>
        /// Holds the IAppletItemManagerInstance
        /// </summary>
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Interface Object for Help
        /// </summary>
        private IDlgHelp objHelp;
        /// <summary>
        /// Flag Indicating whether the wizard is moved to forward or backword
        /// </summary>
        private bool blnMovedToNextScreen = false;
        /// <summary>
        /// 0 means nothing has started yet. 1 means the page may advance on the next check. It is
        /// set by DownloadPulsePerUnit or the default state branch and cleared after advancing.
        /// </summary>
        private int intActiveFlag = 0;
        #endregion

        #region Designer_Variables
        private DTGLabelTextUnit dtgLTUMin;
        /// <summary>
        /// Entry limits come from the PULSES_PER_UNIT_RANGE_MIN and _MAX objects, the same ones
        /// dtgLTUMin and dtgLTUMax display.
        /// </summary>
        private DTGLabelTextUnit dtgLTUPulsePUnit;
        private DTGLabelTextUnit dtgLTUMax;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor and Destructor
        
        /// <summary>
        /// Constructor of the Applet
        /// </summary>
        public EasySetup_PulsePerUnit()
        {
            InitializeComponent();
            // Help is wired after InitializeComponent, so F1 on any child control reaches
            // onHelpRequested.
            objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Default_RegisterFunction_UnregisterFunction_Code

        /// <summary>
        /// For registering the user control as an activeX control.
        /// </summary>
        /// <param name="type">
        /// Type of the usercontrol</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                RegistryKey regKey = Registry.ClassesRoot.OpenSubKey("CLSID\\"
                    + type.GUID.ToString("B"), true);

                regKey.CreateSubKey("Control");
                regKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                regKey.CreateSubKey("MiscStatus").SetValue("", "131457");
                regKey.CreateSubKey("TypeLib").SetValue("",
                    Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));

                CultureInfo invariant = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                regKey.CreateSubKey("Version").SetValue("", version.Major.ToString(invariant)
                    + "." + version.Minor.ToString(invariant));

                regKey.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        ///Unregistering the control
        /// </summary>
        /// <param name="type">
        /// A usercontrol object</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        static private void Unregisterfunction(Type type)
        {
            try
            {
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
        /// Destroy is called before the View is destroyed
        /// </summary>
        /// <returns>
        ///	Success: every thing is ok 
        ///	Failure: Error occurred and view will display error message
        ///	</returns>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.Success;
        }

        /// <summary>
        /// Hide is called when View will become invisible, resources could be released
        /// </summary>
        /// <returns>
        ///	Success: every thing is ok 
        ///	Failure: Error occurred and view will display error message
        ///	</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Notify is called by the AppletItemManager when an AppletItem has changed
        /// </summary>
        /// <param name="lAppletItemHandle"> 
        /// handle of the Applet item that has changed its data 
        /// </param>
        /// <param name="bShadowValue">
        /// 0:Normal Value, 1:Shadow Value
        /// </param>
        /// <param name="lStateInfo">
        /// Nature of the change parameter info has changed or value has changed or a parameter has read only!! 
        /// </param>
        /// <param name="lUserlong"> 
        /// User defined
        /// </param>
        /// <returns>
        /// Success: Everything is ok
        /// Failure: Error Occurred
        /// </returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue,
            int lStateInfo, int lUserlong)
        {
            try
            {
                // AI_NOINFO is acknowledged before any other check, so it succeeds even before
                // objSvItems exists.
                if (lStateInfo == (int)NotifyChanges.AI_NOINFO)// no change or other notify mechanism used
                {
                    return ViewResult.Success;
                }
                if (objSvItems == null)
                {
                    return ViewResult.Failure;
                }

                DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    return ViewResult.Failure;
                }

                switch (objItem.ItemName)
                {
                    // Setting either private item to true makes the control close itself through
                    // the invoke id stored by Init. A false value is ignored.
                    case "&&private&&PreparetoRelease":
                        {
                            bool blnPreparetoRelease= false;
                            objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoRelease", ref blnPreparetoRelease);
                            if (blnPreparetoRelease)
                                objSvItems.CloseActivex(strInvokeID);
                        }
                        break;

                    case "&&private&&PreparetoReleaseComm":
                        {
                            bool blnPreparetoReleaseComm = false;
                            objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoReleaseComm", ref blnPreparetoReleaseComm);
                            if (blnPreparetoReleaseComm)
                                objSvItems.CloseActivex(strInvokeID);
                        }
                        break;
                }

                return ViewResult.Success;
            }
            catch (Exception ex)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, (ex.Message + ex.StackTrace));
                // Exceptions are traced but reported as Success, so the manager shows no error for
                // them.
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// SetAppletItemhManagerRef is called by the AppletItemManager after loading the View
        /// </summary>
        /// <param name="lViewHandle">
        /// Reference handle of the view
        /// </param>
        /// <param name="clsAppletItemManager">
        /// Reference of the AppletItemManager
        /// </param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool  blnResult = true;                
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // When called off the UI thread, the handler hookup and refresh are queued with
                // BeginInvoke. They may run after this method has already returned.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RegisterEvent));
                else
                    RegisterEvent(); 
                // A failure here returns before the private items are registered, but
                // RegisterEvent may already be queued.
                if (!objSvItems.RegisterFDTItems())
                {
                    return ViewResult.Failure;
                }
                if(objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", 
                    false, DTGSVItemType.Item) == null)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Failed to register the private Applet Item &&private&&PreparetoRelease");
                    // A failed private item registration is traced and does not stop the method.
                    // The UI is still refreshed, and only the result becomes Failure.
                    blnResult = false;
                }
                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", 
                    false, DTGSVItemType.Item) == null)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Failed to register the private Applet Item &&private&&PreparetoReleaseComm");
                    blnResult = false;
                }
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();
                if (blnResult)
                {
                    return ViewResult.Success;
                }
                else
                {
                    return ViewResult.Failure;
                }
            }
            catch (NullReferenceException nullEx)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, (nullEx.Message + nullEx.StackTrace));
                return ViewResult.Failure;
            }
        }

        /// <summary>
        /// Show is called when VIEW become visible
        /// </summary>
        /// <returns>
        ///	Success: every thing is ok 
        ///	Failure: Error occurred and view will display error message
        ///	</returns>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }
        #endregion

        #region IResource Members

        /// <summary>
        /// The host may call this more than once per Next press. A call made right after one that
        /// advanced only clears blnMovedToNextScreen and leaves all ref arguments as passed, so one
        /// press never skips two pages.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            if (!(blnMovedToNextScreen))
            {
                switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
                {
                    // Invalid input keeps the wizard on this page (index 7) and starts no write.
                    case DataState.DSTATE_INVALID:
                        {
                            this.Enabled = true;
                            this.Cursor = Cursors.Default;
                            NextControlIndex = 7;
                            IsLastControl = false;
                            return;
                        }
                    case DataState.DSTATE_MODIFIED:
                        {
                            // Edits are committed to the items before the sequence starts, so the
                            // sequence sees the new value.
                            dtgCtrlItemHandler1.CommitDataChanges();
                            // The flag is still 1 after an earlier Running, so the next press
                            // skips starting the sequence again and goes straight to advancing.
                            if (intActiveFlag == 0)
                            {
                                // Only Running keeps the wizard on this page. The form is
                                // re-enabled and the default cursor restored so the user can press
                                // Next again.
                                if (DownloadPulsePerUnit() == GeneralCodes.Running)
                                {
                                    this.Enabled = true;
                                    this.Cursor = Cursors.Default;
                                    NextControlIndex = 7;
                                    IsLastControl = false;
                                    return;
                                }
                            }
                        }
                        break;
                    default:
                        {
                            intActiveFlag = 1;
                        }
                        break;
                }

                // The page advances only when intActiveFlag is 1. That happens after a sequence
                // start that did not return Running (failure included), after a retry following
                // Running, or when the data state is neither DSTATE_INVALID nor DSTATE_MODIFIED.
                if (intActiveFlag == 1)
                {
                    blnMovedToNextScreen = true;
                    // The next page depends on the device's output mode: 10 when Do1Val is 3,
                    // otherwise 9.
                    if (objAlwaysView.Do1Val == Constants.DO_Function_Logic)
                        NextControlIndex = 10;   //SAV=Out
                    else
                        NextControlIndex = 9;   // SAV=In;

                    IsLastControl = false;
                    // The flag is reset so that a later visit to this page runs the commit and
                    // sequence again.
                    intActiveFlag = 0;
                }
            }
            else
            {
                blnMovedToNextScreen = false;
            }
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            // Returns null before Init has set objAlwaysView and after Cleanup has cleared it. The
            // icon and image getters below follow the same rule.
            if (objAlwaysView == null)
            {
                return null;
            }

            return objAlwaysView.LoadResString(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set { /*Not Used*/} 
        }
        
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {}

        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            return (System.Drawing.Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            return (System.Drawing.Image)objAlwaysView.LoadResImage(ResourceId);
        }
        void IResource.IsLaunchedFromEasySetUp()
        {
        }
        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Initializes the Activex control when it is loaded from the Instance Container
        /// </summary>
        /// <param name="invokeId">
        /// Invoke Id corresponding to the control 
        /// </param>
        /// <param name="functionCall">
        /// functionCall is not used currently. Simply passed as an emapty string.
        /// </param>
        /// <param name="dtm">
        /// Reference of the Device Type Manager
        /// </param>
        /// <returns>
        /// returns true if the object is created properly or false else
        /// </returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;

                // The "as" cast yields null when dtm lacks IFDTManagerCallback. The next call then
                // throws NullReferenceException, which the handler below catches and turns into
                // false.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRegisterView = false;
                IDTMStartAlwaysCallback objStartAlwaysView = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)objStartAlwaysView;
                objIView = this;
                // The view must be registered with the host before the applet item manager is
                // fetched and the form is started.
                blnRegisterView = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!blnRegisterView)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                GeneralCodes Result =  objAppManager.fncStartFormbyRef(ref objIView, "FEX300PA.EasySetup_PulsePerUnit");
                if(Result != GeneralCodes.OK)
                    return false;
                // The invoke id is stored only on success. NotifyChanged and PrepareToRelease pass
                // it to CloseActivex.
                strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException Nullex)
            {
                if (objAlwaysView != null)
                    objDebugHelper.DTGTraceMessage(objAlwaysView.LoadResString("DTM_DIAGNOSIS"), Severity.Error, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Exception:" + Nullex.Message);
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Stack Trace :" + Nullex.StackTrace);
                return false;
            }
        }

        ///<summary>
        /// This method is called by the Instance Container when the Instance Container is being closed.
        /// This method gives the Instance an option to gracefully stop its processing.
        /// If this is called, Instance Container is no longer accessible even if this function fails.
        ///</summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // CloseActivex must run before Cleanup, because Cleanup disposes objSvItems and sets
            // it to null.
            if (objSvItems != null)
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
                // This is a fixed context help id for this page.
                return (int)HelpIdDefine.HID_EasySetUp;
            }
        }
        #endregion

        #region Private_Member_Functions


        private void RegisterEvent()
        {
            // This handler is removed again in Cleanup.
            objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);                
            
        }

        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            RefreshUI();
        }

        /// <summary>
        /// To refresh the UI
        /// </summary>
        private void RefreshUI()
        {
            // The title joins two resource strings with " - ". It is rebuilt here, along with the
            // captions, whenever the culture changes.
            lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP_MENU") + " - " + objAlwaysView.LoadResString("FEX_Online");
            dtgLTUPulsePUnit.CaptionLabel = objAlwaysView.LoadResString("FEX_PulsePUnit");
            dtgLTUMin.CaptionLabel= objAlwaysView.LoadResString("FEX_Min");
            dtgLTUMax.CaptionLabel = objAlwaysView.LoadResString("FEX_Max");
        }
        /// <summary>
        /// To call the background sequence
        /// </summary>
        /// <returns>
        /// GeneralCodes.OK: sequence called successfully
        /// </returns>
        private GeneralCodes DownloadPulsePerUnit()
        {
            // This is set before the start is attempted, so even a Running result marks the page
            // ready to advance on the next press.
            intActiveFlag = 1;
            GeneralCodes Result = GeneralCodes.Failure;
            Result = objAlwaysView.StartSequence("EASYSETUP_PULSEPER_UNIT");
            if (Result != GeneralCodes.OK)
            {
                // A missing sequence object is traced as nothing to write. Like every non-busy
                // code, it is returned unchanged to the caller.
                if (Result == GeneralCodes.GC_OBJECT_NAME_DOESNOT_EXIST)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Info, "There is no change in the values, Sequence is no needed!");
                }
                else if (Result == GeneralCodes.Running)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Info, "Sequence is running in background, Please Wait!");
                }
                else
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Error in Starting Sequence");            
                }
            }
            return Result;
        }

        #endregion
        /// <summary>
        /// To repease the disposed object
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Destroy and PrepareToRelease both call this method. The flag makes the second
                // call skip the teardown in this block.
                if (blnDisposed)
                {
                    return;
                }

                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                objFDTManagerRef = null;
                if (objAlwaysView != null)
                {
                    // A new delegate for the same instance and method compares equal, so this
                    // removes the handler added in RegisterEvent.
                    objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                }
                objAlwaysView = null;
                // The handler is nulled only after UnRegister, so later calls cannot reach an
                // unregistered handler.
                dtgCtrlItemHandler1 = null;                
                blnDisposed = true;
            }
            catch (NullReferenceException nullex)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Exception:" + nullex.Message + nullex.StackTrace);
            }
            finally
            {
                // The finally block runs even on the early return and after a caught exception.
                // Because the field is nulled, the view is unregistered and objSvItems disposed at
                // most once.
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }

        }

        /// <summary>
        /// To show the reference Document.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string strHelpFileName;
            //get the reference document from the GUIInfo file for the current device.
            strHelpFileName = objSvItems.FetchHelpFileName();
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strHelpFileName);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtgLTUMin = new DTGLabelTextUnit();
            this.dtgLTUPulsePUnit = new DTGLabelTextUnit();
            this.dtgLTUMax = new DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.dtgLTUMin.CaptionUnit = "/m³";
            this.dtgLTUMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUMin.CycleTimeText = ((short)(0));
            this.dtgLTUMin.CycleTimeUnit = ((short)(0));
            this.dtgLTUMin.HideSelection = true;
            this.dtgLTUMin.LabelTextId = "FEX_Min";
            this.dtgLTUMin.LeftLabel = 0;
            this.dtgLTUMin.LeftText = 60;
            this.dtgLTUMin.LeftUnit = 156;
            this.dtgLTUMin.Lines = new string[0];
            this.dtgLTUMin.Location = new System.Drawing.Point(161, 35);
            this.dtgLTUMin.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUMin.MaxLength = 32767;
            this.dtgLTUMin.MaxLimt = "";
            this.dtgLTUMin.MinLimt = "";
            this.dtgLTUMin.Multiline = false;
            this.dtgLTUMin.Name = "dtgLTUMin";
            this.dtgLTUMin.ObjectNameDispVal = "";
            this.dtgLTUMin.ObjectNameText = "PULSES_PER_UNIT_RANGE_MIN";
            this.dtgLTUMin.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            this.dtgLTUMin.PasswordChar = '\0';
            this.dtgLTUMin.ReadOnly = false;
            this.dtgLTUMin.RegisterStatusText = false;
            this.dtgLTUMin.RegisterStatusUnit = false;
            this.dtgLTUMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUMin.SetIcon = ParameterIcon.Default;
            this.dtgLTUMin.SetPrecision = 5;
            this.dtgLTUMin.ShowIcon = true;
            this.dtgLTUMin.Size = new System.Drawing.Size(227, 20);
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
            this.dtgLTUMin.WidthUnit = 70;
            this.dtgLTUMin.WordWrap = true;
            // 
            // dtgLTUPulsePUnit
            // 
            this.dtgLTUPulsePUnit.AcceptsReturn = false;
            this.dtgLTUPulsePUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUPulsePUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUPulsePUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUPulsePUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUPulsePUnit.AutoSize = true;
            this.dtgLTUPulsePUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUPulsePUnit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUPulsePUnit.CaptionLabel = "FEX_PulsePUnit";
            this.dtgLTUPulsePUnit.CaptionUnit = "/m³";
            this.dtgLTUPulsePUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUPulsePUnit.CycleTimeText = ((short)(0));
            this.dtgLTUPulsePUnit.CycleTimeUnit = ((short)(0));
            this.dtgLTUPulsePUnit.HideSelection = true;
            this.dtgLTUPulsePUnit.LabelTextId = "FEX_PulsePUnit";
            this.dtgLTUPulsePUnit.LeftLabel = 0;
            this.dtgLTUPulsePUnit.LeftText = 127;
            this.dtgLTUPulsePUnit.LeftUnit = 307;
            this.dtgLTUPulsePUnit.Lines = new string[0];
            this.dtgLTUPulsePUnit.Location = new System.Drawing.Point(10, 7);
            this.dtgLTUPulsePUnit.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUPulsePUnit.MaxLength = 32767;
            this.dtgLTUPulsePUnit.MaxLimt = "PULSES_PER_UNIT_RANGE_MAX";
            this.dtgLTUPulsePUnit.MinLimt = "PULSES_PER_UNIT_RANGE_MIN";
            this.dtgLTUPulsePUnit.Multiline = false;
            this.dtgLTUPulsePUnit.Name = "dtgLTUPulsePUnit";
            this.dtgLTUPulsePUnit.ObjectNameDispVal = "";
            this.dtgLTUPulsePUnit.ObjectNameText = "PULSES_PER_UNIT";
            this.dtgLTUPulsePUnit.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            this.dtgLTUPulsePUnit.PasswordChar = '\0';
            this.dtgLTUPulsePUnit.ReadOnly = false;
            this.dtgLTUPulsePUnit.RegisterStatusText = false;
            this.dtgLTUPulsePUnit.RegisterStatusUnit = false;
            this.dtgLTUPulsePUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUPulsePUnit.SetIcon = ParameterIcon.Default;
            this.dtgLTUPulsePUnit.SetPrecision = 5;
            this.dtgLTUPulsePUnit.ShowIcon = true;
            this.dtgLTUPulsePUnit.Size = new System.Drawing.Size(378, 20);
            this.dtgLTUPulsePUnit.SuppressResize = true;
            this.dtgLTUPulsePUnit.TabIndex = 0;
            this.dtgLTUPulsePUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUPulsePUnit.TextWidth = 174;
            this.dtgLTUPulsePUnit.ToolTipIcon = null;
            this.dtgLTUPulsePUnit.ToolTipText = "";
            this.dtgLTUPulsePUnit.UnitTextId = "";
            this.dtgLTUPulsePUnit.UseSystemPasswordChar = false;
            this.dtgLTUPulsePUnit.VisibleLabel = true;
            this.dtgLTUPulsePUnit.VisibleUnit = true;
            this.dtgLTUPulsePUnit.WidthLabel = 97;
            this.dtgLTUPulsePUnit.WidthUnit = 70;
            this.dtgLTUPulsePUnit.WordWrap = true;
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
            this.dtgLTUMax.CaptionUnit = "/m³";
            this.dtgLTUMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUMax.CycleTimeText = ((short)(0));
            this.dtgLTUMax.CycleTimeUnit = ((short)(0));
            this.dtgLTUMax.HideSelection = true;
            this.dtgLTUMax.LabelTextId = "FEX_Max";
            this.dtgLTUMax.LeftLabel = 0;
            this.dtgLTUMax.LeftText = 60;
            this.dtgLTUMax.LeftUnit = 156;
            this.dtgLTUMax.Lines = new string[0];
            this.dtgLTUMax.Location = new System.Drawing.Point(161, 63);
            this.dtgLTUMax.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUMax.MaxLength = 32767;
            this.dtgLTUMax.MaxLimt = "";
            this.dtgLTUMax.MinLimt = "";
            this.dtgLTUMax.Multiline = false;
            this.dtgLTUMax.Name = "dtgLTUMax";
            this.dtgLTUMax.ObjectNameDispVal = "";
            this.dtgLTUMax.ObjectNameText = "PULSES_PER_UNIT_RANGE_MAX";
            this.dtgLTUMax.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            this.dtgLTUMax.PasswordChar = '\0';
            this.dtgLTUMax.ReadOnly = false;
            this.dtgLTUMax.RegisterStatusText = false;
            this.dtgLTUMax.RegisterStatusUnit = false;
            this.dtgLTUMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUMax.SetIcon = ParameterIcon.Default;
            this.dtgLTUMax.SetPrecision = 5;
            this.dtgLTUMax.ShowIcon = true;
            this.dtgLTUMax.Size = new System.Drawing.Size(227, 20);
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
            this.dtgLTUMax.WidthUnit = 70;
            this.dtgLTUMax.WordWrap = true;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(0, 0);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(28, 18);
            this.dtgCtrlItemHandler1.TabIndex = 9;
            this.dtgCtrlItemHandler1.Visible = false;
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(438, 160);
            this.tableLayoutPanel1.TabIndex = 13;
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
            this.panel2.Size = new System.Drawing.Size(438, 25);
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dtgLTUMax);
            this.panel1.Controls.Add(this.dtgLTUMin);
            this.panel1.Controls.Add(this.dtgLTUPulsePUnit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 131);
            this.panel1.TabIndex = 7;
            // 
            // EasySetup_PulsePerUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetup_PulsePerUnit";
            this.Size = new System.Drawing.Size(438, 160);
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
