/*
 * A WinForms user control that acts as one easy-setup step for entering a full-scale frequency,
 * with its Min and Max limits shown beside it, and that runs as an ActiveX control inside an FDT
 * DTM frame. Init obtains the manager callback and always-view, registers this object as a view
 * and asks the applet item manager to start the form. SetAppletItemManagRef then builds the item
 * collection, binds the control item handler, registers two private boolean items and loads
 * localized captions. NotifyChanged closes the control when either private item turns true. Each
 * Next press commits edits, may start a download sequence and picks the next screen index, with
 * blnMovedToNextScreen and intActiveFlag carrying state between presses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Resources;
using System.Reflection;
using Microsoft.Win32;

namespace FEX300PA
{
    public sealed class EasySetup_FScaleFreqency : UserControl, IView, IResource, IDtmActiveXControl,IContextHelp
    {
        #region Private Declarations

        /// <summary>
        /// Used as the source tag in every trace message written by this control.
        /// </summary>
        private string strComponentName = "EasySetup_FScaleFreqency";
        /// <summary>
        /// Created in SetAppletItemManagRef and disposed and nulled in Cleanup's finally block, so
        /// it is null before registration and after release.
        /// </summary>
        DTGSVItems objSvItems;
        IFDTManagerCallback objFDTManagerRef;
        /// <summary>
        /// Set in Init and used for resource strings, culture-change events, the country code and
        /// download sequences; Cleanup nulls it.
        /// </summary>
        IAlwaysView objAlwaysView;
        /// <summary>
        /// Assigned only at the end of a successful Init, so it stays null if Init fails; it is
        /// passed to CloseActivex.
        /// </summary>
        private string strInvokeID = null;
        /// <summary>
        /// Set by the first Cleanup so that later calls skip the unregister steps.
        /// </summary>
        private bool blnDisposed;
        /// <summary>
        /// Holds this object typed as IView so it can be passed by ref to the view registration
        /// calls in Init.
        /// </summary>
        IView objIView = null;
        IAppletItemManager objAppManager;
        /// <summary>
        /// Shared debug helper instance used for all tracing.
        /// </summary>
        DTGDebuggerHelper objDebugHelper = DTGDebuggerHelper.GetInstance;
        IDlgHelp objHelp = null;
        /// <summary>
        /// When true, the next Next press only clears it and leaves the ref arguments unchanged.
        /// </summary>
        private bool blnMovedToNextScreen;
        /// <summary>
        /// 0 means no download sequence has been started for the current edit; 1 means one was
        /// started, or the data was reported neither invalid nor modified.
        /// </summary>
        private int intActiveFlag = 0;

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        private DTGLabelTextUnit dtgLTUMax;
        private DTGLabelTextUnit dtgLTUMin;
        private DTGLabelTextUnit dtgLTUFullScaleFreq;
        /// <summary>
        /// Tracks whether the bound fields were edited and commits them; it is registered in
        /// SetAppletItemManagRef, then unregistered and nulled in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private IContainer components = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public EasySetup_FScaleFreqency()
        {
            InitializeComponent();
            // The help object is created before the HelpRequested handler is attached, because
            // that handler calls it.
            objHelp = new DlgHelp();
            HelpRequested += new HelpEventHandler(onHelpRequested);
        }

        #endregion



        #region FDT support

        /// <summary>
        /// This is required to be visible to COM
        /// </summary>
        [ComRegisterFunction(),ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            // Writes the registry subkeys a COM host reads to treat this class as a control; a
            // SecurityException, raised when the process lacks rights to change the registry, is
            // swallowed.
            try
            {
                // Opened writable so the subkeys below can be created under the class's CLSID
                // entry.
                RegistryKey objRegistryKey = Registry.ClassesRoot.OpenSubKey(
                    "CLSID\\" + type.GUID.ToString("B"),true);

                objRegistryKey.CreateSubKey("Control");

                objRegistryKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                // Set 'Insertable' MiscStatus
                objRegistryKey.CreateSubKey("MiscStatus").SetValue(
                    "",
                    "131457");

                // Points the class at the type library of the containing assembly.
                objRegistryKey.CreateSubKey("TypeLib").SetValue(
                    "",
                    Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));

                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                Version objVersion = type.Assembly.GetName().Version;
                objRegistryKey.CreateSubKey("Version").SetValue("",
                    objVersion.Major.ToString(invariantCulture) + "." +
                    objVersion.Minor.ToString(invariantCulture));

                objRegistryKey.Close();

            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// This is required to be visible to COM
        /// </summary>
        [ComUnregisterFunction(),ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            // Deletes the whole CLSID tree; an ArgumentException, as when the key is absent, and a
            // SecurityException are both ignored.
            try
            {
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch(ArgumentException)
            {
            }
        }

        #endregion

        #region IView Members
        /// <summary>
        /// The SVApplet calls Destroy method to destroy the object
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Cleanup runs at most once, so Destroy reports success even when PrepareToRelease has
            // already released the control.
            Cleanup();

            return ViewResult.Success;
        }

        /// <summary>
        /// The SVApplet calls to hide the view
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            // Reports success without changing visibility; Show does the same.
            return ViewResult.Success;
        }
        /// <summary>
        /// The SVApplet calls to notify the applet item value changes due to internal/exteenal stimulus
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
                // A zero state value returns at once, before any item lookup.
                if (lStateInfo == 0)
                    return ViewResult.Success;

                if (objSvItems == null)
                    return ViewResult.Failure;

                // Unknown handles give Failure, while known items with names other than the two
                // private ones fall to the default branch and return Success.
                DTGSVItem ItemObject = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (ItemObject == null)
                    return ViewResult.Failure;

                // based on applet item name different actions will be done.
                switch (ItemObject.ItemName)
                {
                    // The current value is read back from the item rather than taken from the
                    // notification, and the control is closed only when it is true.
                    case "&&private&&PreparetoRelease":
                        bool blnPrepareRelease = false;
                        objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoRelease", ref blnPrepareRelease);
                        if (blnPrepareRelease)
                            objSvItems.CloseActivex(strInvokeID);
                        break;

                    case "&&private&&PreparetoReleaseComm":
                        bool blnPrepareReleaseComm = false;
                        objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoReleaseComm", ref blnPrepareReleaseComm);
                        if (blnPrepareReleaseComm)
                            objSvItems.CloseActivex(strInvokeID);
                        break;

                    default:
                        break;
                }
                return ViewResult.Success;
            }
            catch (Exception notifyExp)
            {

                // Exceptions are traced, but Success is still returned to the caller.
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, notifyExp.Message + notifyExp.StackTrace);
                return ViewResult.Success;
            }
        }
        /// <summary>
        /// The SVApplet environment passes the appletIEemManager interface reference so that memory and view can be managed.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool blnSuccess = true;
                // A new item collection is built on every call and replaces any earlier one.
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // ok. bind to the custom events.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RegisterEvent));
                else
                    RegisterEvent();

                // Register returns null when the item cannot be created; the failure is traced and
                // remembered, and the second registration is still attempted.
                if (objSvItems.Register(DataTypeId.Boolean,
                                        "&&private&&PreparetoRelease",
                                        false, DTGSVItemType.Item) == null)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item &&private&&PreparetoRelease");
                    blnSuccess = false;
                }

                // register another private appled item for preparetorelease from communicaiton.
                if (objSvItems.Register(DataTypeId.Boolean,
                                        "&&private&&PreparetoReleaseComm",
                                        false, DTGSVItemType.Item) == null)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item &&private&&PreparetoReleaseComm");
                    blnSuccess = false;
                }

                // ok. check, if we required updating the text before we open up this form.
                if (this.InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                // A failed private-item registration returns Failure, but the item handler and
                // culture event stay registered.
                if (blnSuccess)
                {
                    return ViewResult.Success;
                }
                else
                {
                    return ViewResult.Failure;
                }
            }
            catch (System.NullReferenceException innerException)
            {

                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, innerException.Message + innerException.StackTrace);
            }
            return ViewResult.Failure;

        }

        /// <summary>
        /// The SVApplet calls to show the view
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #endregion


        #region IResource Members

        // Overload function for resource interface
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            // A run of Next presses: with edited data, DownloadFScaleFrequency sets intActiveFlag
            // to 1, and if it returns Running the index stays 8 and the method returns. If the
            // handler still reports MODIFIED on the next press, the changes are committed again
            // without a new sequence, since the flag is 1. The index becomes 9 or 10, the flag
            // resets to 0 and blnMovedToNextScreen is set. The press after that only clears
            // blnMovedToNextScreen.
            if (blnMovedToNextScreen == false)
            {
                DataState enmDataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                if (enmDataState == DataState.DSTATE_INVALID)    //nothing is changed
                {
                    this.Enabled = true;
                    this.Cursor = Cursors.Default;
                    NextControlIndex = 8;
                    IsLastControl = false;
                }
                else
                {
                    if (enmDataState == DataState.DSTATE_MODIFIED)
                    {
                        dtgCtrlItemHandler1.CommitDataChanges();

                        if (intActiveFlag == 0)
                        {
                            // Any result other than Running, including an error code, falls
                            // through to the advancing block, because the download call has
                            // already set the flag to 1.
                            if ((GeneralCodes.Running == DownloadFScaleFrequency()))
                            {
                                this.Enabled = true;
                                this.Cursor = Cursors.Default;
                                NextControlIndex = 8;
                                IsLastControl = false;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // A state that is neither invalid nor modified advances without starting a
                        // download.
                        intActiveFlag = 1;
                    }

                    if (intActiveFlag == 1)
                    {
                        blnMovedToNextScreen = true;
                        // Chooses screen 10 when the always-view's Do1Val equals
                        // DO_Function_Logic, otherwise screen 9.
                        if (objAlwaysView.Do1Val == Constants.DO_Function_Logic)
                            NextControlIndex = 10;
                        else
                            NextControlIndex = 9;
                        IsLastControl = false;
                        intActiveFlag = 0;
                    }
                }
            }
            else
            {
                blnMovedToNextScreen = false;
            }
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            // Returns null before Init has set the always-view or after Cleanup has cleared it;
            // the icon and image loaders follow the same rule.
            if (null == objAlwaysView)
                return null;

            return objAlwaysView.LoadResString(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value == true)
                {
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Forwards audit-trail entries to the DTM manager obtained in Init.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            return;
        }

        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (null == objAlwaysView)
                return null;

            return (System.Drawing.Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (null == objAlwaysView)
                return null;

            return (System.Drawing.Image)objAlwaysView.LoadResImage(ResourceId);
        }
        void IResource.IsLaunchedFromEasySetUp()
        {
        }


        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Order matters: the view is registered with the manager before the applet item manager is
        /// fetched and the form is started by its full type name. A false result from any step, or
        /// a non-OK start code, ends with false and leaves strInvokeID unset.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                if (dtm == null)
                {
                    return false;
                }

                // If the DTM does not implement IFDTManagerCallback, this cast yields null and the
                // next call throws a NullReferenceException, which the catch below turns into
                // false.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnsvInvokeRegisterView = false;

                IDTMStartAlwaysCallback callback = objFDTManagerRef.FetchStartAlwaysView();
                // ok. give this view a reference to the IAlwaysview interface.
                objAlwaysView = (IAlwaysView)callback;

                // Create object for View interface


                objIView = this;

                blnsvInvokeRegisterView = objFDTManagerRef.InvokeSVAppletRegisterView(
                    ref objIView, invokeId, functionCall);

                if (blnsvInvokeRegisterView == false)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }

                // ok. get the reference to the IApplet manager.

                objAppManager = objFDTManagerRef.FetchAppletItemmanager();

                GeneralCodes enmResult = objAppManager.fncStartFormbyRef(ref objIView, "FEX300PA.EasySetup_FScaleFreqency");
                if (enmResult != GeneralCodes.OK)
                    return false;

                strInvokeID = invokeId;

                return true;
            }
            catch (System.NullReferenceException innerException)
            {
                // The fatal trace is written only when the always-view was obtained before the
                // exception, since its text comes from that view's resources.
                if (objAlwaysView != null)
                    objDebugHelper.DTGTraceMessage(objAlwaysView.LoadResString("DTM_DIAGNOSIS"), Severity.Fatal, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Exception:" + innerException.Message);
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Stack Trace :" + innerException.StackTrace);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closes the ActiveX through the item collection before Cleanup disposes that
            // collection; the method always returns true.
            if (objSvItems != null)
                objSvItems.CloseActivex(strInvokeID);
            Cleanup();
            return true;
        }
        #endregion

        #region Private Member Function

        /// <summary>
        /// Register the eventHandler here so that depending on application culture, Text changed in the UI.
        /// </summary>
        private void RegisterEvent()
        {
            // Needs objAlwaysView, which Init sets before SetAppletItemManagRef queues or runs
            // this method.
            objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
        }



        /// <summary>
        /// Culture changed event from STDAlwaysView. update local UI with new culture.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            RefreshUI();
        }

        private void RefreshUI()
        {
            // The header joins two resource strings with " - "; the captions set in
            // InitializeComponent are replaced here.
            lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP_MENU")
                + " - " + objAlwaysView.LoadResString("FEX_Online");
            //Fs Base Freq Text
            dtgLTUFullScaleFreq.CaptionLabel = objAlwaysView.LoadResString("FEX_FullscaleFrequency");

            dtgLTUMin.CaptionLabel = objAlwaysView.LoadResString("FEX_Min");
            dtgLTUMax.CaptionLabel = objAlwaysView.LoadResString("FEX_Max");
        }

        private GeneralCodes DownloadFScaleFrequency()
        {
            // The flag is set before the sequence starts, so NextClickedinEasySetup does not start
            // a second sequence on the next press.
            intActiveFlag = 1;
            GeneralCodes enmRetVal;
            // The result is traced at Info level for "not needed" and "running", and at Fatal
            // level for any other non-OK code, then returned unchanged.
            enmRetVal = objAlwaysView.StartSequence("EASYSETUP_FSCALE_UNIT");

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
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Error in Starting Sequence");
                }
            }
            return enmRetVal;
        }

        /// <summary>
        /// This function cleans up and disposes any objects it might have been holding
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The early return still runs the finally block, but the first call has already
                // nulled objSvItems, so nothing is unregistered twice.
                if (blnDisposed)
                    return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                objFDTManagerRef = null;
                if (objAlwaysView != null)
                {
                    // Removing a newly built delegate works because delegate equality compares
                    // target and method, so this matches the handler added in RegisterEvent.
                    objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                }
                objAlwaysView = null;


                dtgCtrlItemHandler1 = null;


                blnDisposed = true;
            }
            catch (System.NullReferenceException innerException)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Exception:" + innerException.Message + innerException.StackTrace);
            }
            finally
            {
                // Runs even when the try block exits through the catch, so the view is always
                // unregistered from the applet item manager before the collection is disposed.
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }
        #endregion

        #region HelpTopics

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item collection and the locale from the
            // always-view's country code, converted to an integer for ShowHelp.
            string strFileName = objSvItems.FetchHelpFileName();
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strFileName);
        }

        #endregion

        int IContextHelp.ContextHelpID
        {
            get
            {
                // Returns the fixed easy-setup help ID for context help.
                return (int)HelpIdDefine.HID_EasySetUp;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer components; Cleanup is not called from here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-row layout: a header panel holding the title label, and a body panel
        /// holding the three label-text-unit fields and the hidden item handler. The full-scale
        /// field's MinLimt and MaxLimt name the same objects that the Min and Max fields display.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.dtgLTUMax = new DTGLabelTextUnit();
            this.dtgLTUMin = new DTGLabelTextUnit();
            this.dtgLTUFullScaleFreq = new DTGLabelTextUnit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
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
            this.lblWindowName.Location = new System.Drawing.Point(14, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 13);
            this.lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dtgCtrlItemHandler1);
            this.panel1.Controls.Add(this.dtgLTUMax);
            this.panel1.Controls.Add(this.dtgLTUMin);
            this.panel1.Controls.Add(this.dtgLTUFullScaleFreq);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 96);
            this.panel1.TabIndex = 7;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(51, 47);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(32, 17);
            this.dtgCtrlItemHandler1.TabIndex = 1;
            this.dtgCtrlItemHandler1.Visible = false;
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
            this.dtgLTUMax.CaptionLabel = "Max";
            this.dtgLTUMax.CaptionUnit = "Hz";
            this.dtgLTUMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUMax.CycleTimeText = ((short)(0));
            this.dtgLTUMax.CycleTimeUnit = ((short)(0));
            this.dtgLTUMax.HideSelection = true;
            this.dtgLTUMax.LabelTextId = "FEX_Max";
            this.dtgLTUMax.LeftLabel = 0;
            this.dtgLTUMax.LeftText = 60;
            this.dtgLTUMax.LeftUnit = 156;
            this.dtgLTUMax.Lines = new string[] {
        "5250"};
            this.dtgLTUMax.Location = new System.Drawing.Point(177, 63);
            this.dtgLTUMax.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUMax.MaxLength = 32767;
            this.dtgLTUMax.MaxLimt = "";
            this.dtgLTUMax.MinLimt = "";
            this.dtgLTUMax.Multiline = false;
            this.dtgLTUMax.Name = "dtgLTUMax";
            this.dtgLTUMax.ObjectNameDispVal = "";
            this.dtgLTUMax.ObjectNameText = "LIMIT_FREQUENCY_RANGE_MAX";
            this.dtgLTUMax.ObjectNameUnit = "Hz";
            this.dtgLTUMax.PasswordChar = '\0';
            this.dtgLTUMax.ReadOnly = false;
            this.dtgLTUMax.RegisterStatusText = false;
            this.dtgLTUMax.RegisterStatusUnit = false;
            this.dtgLTUMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUMax.SetIcon = ParameterIcon.None;
            this.dtgLTUMax.SetPrecision = 5;
            this.dtgLTUMax.ShowIcon = true;
            this.dtgLTUMax.Size = new System.Drawing.Size(189, 20);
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
            this.dtgLTUMax.WidthUnit = 32;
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
            this.dtgLTUMin.CaptionLabel = "Min";
            this.dtgLTUMin.CaptionUnit = "Hz";
            this.dtgLTUMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUMin.CycleTimeText = ((short)(0));
            this.dtgLTUMin.CycleTimeUnit = ((short)(0));
            this.dtgLTUMin.HideSelection = true;
            this.dtgLTUMin.LabelTextId = "FEX_Min";
            this.dtgLTUMin.LeftLabel = 0;
            this.dtgLTUMin.LeftText = 60;
            this.dtgLTUMin.LeftUnit = 156;
            this.dtgLTUMin.Lines = new string[] {
        "0.25"};
            this.dtgLTUMin.Location = new System.Drawing.Point(177, 35);
            this.dtgLTUMin.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUMin.MaxLength = 32767;
            this.dtgLTUMin.MaxLimt = "";
            this.dtgLTUMin.MinLimt = "";
            this.dtgLTUMin.Multiline = false;
            this.dtgLTUMin.Name = "dtgLTUMin";
            this.dtgLTUMin.ObjectNameDispVal = "";
            this.dtgLTUMin.ObjectNameText = "LIMIT_FREQUENCY_RANGE_MIN";
            this.dtgLTUMin.ObjectNameUnit = "Hz";
            this.dtgLTUMin.PasswordChar = '\0';
            this.dtgLTUMin.ReadOnly = false;
            this.dtgLTUMin.RegisterStatusText = false;
            this.dtgLTUMin.RegisterStatusUnit = false;
            this.dtgLTUMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUMin.SetIcon = ParameterIcon.None;
            this.dtgLTUMin.SetPrecision = 5;
            this.dtgLTUMin.ShowIcon = true;
            this.dtgLTUMin.Size = new System.Drawing.Size(189, 20);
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
            this.dtgLTUMin.WidthUnit = 32;
            this.dtgLTUMin.WordWrap = true;
            // 
            // dtgLTUFullScaleFreq
            // 
            this.dtgLTUFullScaleFreq.AcceptsReturn = false;
            this.dtgLTUFullScaleFreq.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUFullScaleFreq.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUFullScaleFreq.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUFullScaleFreq.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUFullScaleFreq.AutoSize = true;
            this.dtgLTUFullScaleFreq.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUFullScaleFreq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUFullScaleFreq.CaptionLabel = "FEX_FullscaleFrequency";
            this.dtgLTUFullScaleFreq.CaptionUnit = "Hz";
            this.dtgLTUFullScaleFreq.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUFullScaleFreq.CycleTimeText = ((short)(0));
            this.dtgLTUFullScaleFreq.CycleTimeUnit = ((short)(0));
            this.dtgLTUFullScaleFreq.HideSelection = true;
            this.dtgLTUFullScaleFreq.LabelTextId = "FEX_FullscaleFrequency";
            this.dtgLTUFullScaleFreq.LeftLabel = 0;
            this.dtgLTUFullScaleFreq.LeftText = 140;
            this.dtgLTUFullScaleFreq.LeftUnit = 320;
            this.dtgLTUFullScaleFreq.Lines = new string[0];
            this.dtgLTUFullScaleFreq.Location = new System.Drawing.Point(14, 7);
            this.dtgLTUFullScaleFreq.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUFullScaleFreq.MaxLength = 32767;
            this.dtgLTUFullScaleFreq.MaxLimt = "LIMIT_FREQUENCY_RANGE_MAX";
            this.dtgLTUFullScaleFreq.MinLimt = "LIMIT_FREQUENCY_RANGE_MIN";
            this.dtgLTUFullScaleFreq.Multiline = false;
            this.dtgLTUFullScaleFreq.Name = "dtgLTUFullScaleFreq";
            this.dtgLTUFullScaleFreq.ObjectNameDispVal = "";
            this.dtgLTUFullScaleFreq.ObjectNameText = "FULLSCALE_FREQUENCY";
            this.dtgLTUFullScaleFreq.ObjectNameUnit = "Hz";
            this.dtgLTUFullScaleFreq.PasswordChar = '\0';
            this.dtgLTUFullScaleFreq.ReadOnly = false;
            this.dtgLTUFullScaleFreq.RegisterStatusText = false;
            this.dtgLTUFullScaleFreq.RegisterStatusUnit = false;
            this.dtgLTUFullScaleFreq.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUFullScaleFreq.SetIcon = ParameterIcon.None;
            this.dtgLTUFullScaleFreq.SetPrecision = 5;
            this.dtgLTUFullScaleFreq.ShowIcon = true;
            this.dtgLTUFullScaleFreq.Size = new System.Drawing.Size(354, 20);
            this.dtgLTUFullScaleFreq.SuppressResize = true;
            this.dtgLTUFullScaleFreq.TabIndex = 0;
            this.dtgLTUFullScaleFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUFullScaleFreq.TextWidth = 174;
            this.dtgLTUFullScaleFreq.ToolTipIcon = null;
            this.dtgLTUFullScaleFreq.ToolTipText = "0.0005.....5250.0 Hz";
            this.dtgLTUFullScaleFreq.UnitTextId = "FEX_MainsFrequencyHz";
            this.dtgLTUFullScaleFreq.UseSystemPasswordChar = false;
            this.dtgLTUFullScaleFreq.VisibleLabel = true;
            this.dtgLTUFullScaleFreq.VisibleUnit = true;
            this.dtgLTUFullScaleFreq.WidthLabel = 110;
            this.dtgLTUFullScaleFreq.WidthUnit = 32;
            this.dtgLTUFullScaleFreq.WordWrap = true;
            // 
            // EasySetup_FScaleFreqency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetup_FScaleFreqency";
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
