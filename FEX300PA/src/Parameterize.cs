using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    /// <summary>
    /// This class hosts the Parameterize pages of the FEX300/500 PA DTM: a navigation tree of the
    /// pages that the "Parameterize" menu of DTM.XML lists, the chosen page, and OK / Cancel /
    /// Apply. On opening it reads the device; OK and Apply write the changes of all pages.
    /// </summary>
    public sealed partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource
    {
        #region Declaration

        private DTGSVItems objSvItems = null;
        private IFDTManagerCallback objFDTManagerRef = null;
        private IAlwaysView objAlwaysView = null;
        // Dialog services.
        private IDlg objDlg = null;
        // View interface.
        private IView objIView = null;
        //Reference to AppletItemManager
        private IAppletItemManager objAppletItemManager = null;
        //Invoke ID from init
        private string strInvokeID;
        //Error code from Applet Item Manager
        private GeneralCodes enmErrorCode;

        // Component name.
        private const string COMPONENT_NAME = @"DRAVEVIO FEX300-PA - Parameterize";

        /// <summary>
        /// State info of a notification that carries a value.
        /// </summary>
        private const int STATE_VALUE = 1;

        /// <summary>
        /// The frame's state that the pages follow, by page: a page learns it only from the changes
        /// of the items it registered, so it is handed their current values, and only those, when
        /// it starts.
        /// </summary>
        private static readonly Dictionary<Type, string[]> dicFrameItems = new Dictionary<Type, string[]>
        {
            { typeof(Parameterize_Device), new[] { "&&private&&Connect" } },
            { typeof(Parameterize_InputOutput), new[] { "&&private_Fdt&&Locked" } },
            { typeof(Parameterize_Totalizer), new[] { "&&private_Fdt&&Locked", "&&private&&UserLevel" } },
            { typeof(Parameterize_Diagnostics), new[] { "&&private_Fdt&&Locked" } },
            { typeof(Parameterize_DisplaySettings), new[] { "&&private_Fdt&&Locked" } }
        };

        //DTM Debugger reference;
        internal static DTGDebuggerHelper objDebugger;

        #endregion Declaration

        #region Variables

        /// <summary>
        /// The pages started at the applet item manager, unregistered again on release.
        /// </summary>
        private readonly List<IView> lstPages = new List<IView>();

        // The pages the host itself serves: the diagnosis configuration follows the access rules,
        // the diagnostics page is cleaned up.
        private DiagnosisConfiguration objDiagnosisConfiguration;
        private Parameterize_Diagnostics objDiagnostics;

        #endregion

        #region Constructor

        public Parameterize()
        {
            InitializeComponent();
            objDebugger = DTGDebuggerHelper.GetInstance;
        }

        #endregion Constructor

        #region IView Management

        ViewResult IView.Destroy()
        {
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// The user level and the lock decide the buttons and the diagnosis configuration's access;
        /// the pages follow their own items.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & 0x0010) > 0)
                {
                    return ViewResult.Success;
                }
                DTGSVItem objSvItem = objSvItems == null ? null : objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                {
                    return ViewResult.Failure;
                }
                if (objSvItem.ItemName == "&&private&&UserLevel" || objSvItem.ItemName == "&&private_Fdt&&Locked")
                {
                    if (this.InvokeRequired)
                        this.BeginInvoke(new MethodInvoker(CheckAccess));
                    else
                        CheckAccess();
                }
                return ViewResult.Success;
            }
            catch (Exception e)
            {
                objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, e.Message + e.StackTrace);
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Registers the frame's items for this view.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppletItemManager = clsAppletItemManager;
            objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objDlg = Dlg.GetInstance;
            return objSvItems.RegisterFDTItems() ? ViewResult.Success : ViewResult.Failure;
        }

        /// <summary>
        /// Initializes the instance with a reference to the FDT manager.
        /// </summary>
        /// <param name="invokeId">Invokation identifier for an unique FDT channel</param>
        /// <param name="functionCall">Embedding of FDT information, not used</param>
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
                enmErrorCode = objAppletItemManager.fncStartFormbyRef(ref objIView, "FEX300PA.Parameterize");
                //If errorcode is other than OK, the item was not registered properly
                if (enmErrorCode != GeneralCodes.OK)
                    return false;
                strInvokeID = invokeId;
                FEXHelper.objSvItems = objSvItems;
                //To build the navigation tree with its pages and read the device
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(BuildTreeStructure));
                else
                    BuildTreeStructure();
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(ReadParameters));
                else
                    ReadParameters();
                return true;
            }
            catch (NullReferenceException ne)
            {
                objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, ne.Message + ne.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Handler method for the Services PrepareToRelease() method.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            Cleanup();
            return true;
        }

        #endregion IView Management

        #region Pages

        /// <summary>
        /// Fills the tree from the "Parameterize" menu of DTM.XML and gives each of its sections
        /// its page, started at the applet item manager; the item handler then binds the pages'
        /// controls.
        /// </summary>
        private void BuildTreeStructure()
        {
            FEXHelper.MakeTree(ref radTreeView1, DTMConstants.MENU_PARAMETERIZE);
            if (radTreeView1.Nodes.Count == 0)
                return;
            string[] arrstrSections = objSvItems.GetNormalMenuData(DTMConstants.MENU_PARAMETERIZE)["Sections"].ToString().Split(',');
            for (int intPage = 0; intPage < arrstrSections.Length; intPage++)
            {
                Control objPage = CreatePage(arrstrSections[intPage].Trim());
                if (objPage == null)
                    continue;
                objPage.Visible = false;
                pnlMain.Controls.Add(objPage);
                radTreeView1.Nodes[0].Nodes[intPage].Tag = objPage;
                StartPage(objPage as IView);
            }
            dtgCtrlItemHandler1.Register(objAppletItemManager, this);
            radTreeView1.ExpandAll();
            radTreeView1.SelectedNode = radTreeView1.Nodes[0].Nodes[0];
            ApplyResources();
            CheckAccess();
            this.Visible = true;
        }

        /// <summary>
        /// Creates the page of a section (the page names of DTMConstants) and hands it the always
        /// view, this view as its parent and its texts; null for a section without a page.
        /// </summary>
        private Control CreatePage(string strSection)
        {
            switch (strSection)
            {
                case DTMConstants.PARA_DEV:
                    Parameterize_Device objDevice = new Parameterize_Device();
                    objDevice.SetAlwaysViewObject(objAlwaysView);
                    objDevice.SetParent(this);
                    objDevice.ApplyResources(objAlwaysView);
                    return objDevice;
                case DTMConstants.PARA_TRANS:
                    Parameterize_Transmitter objTransmitter = new Parameterize_Transmitter();
                    objTransmitter.SetAlwaysViewObject(objAlwaysView);
                    objTransmitter.ApplyResources(objAlwaysView);
                    return objTransmitter;
                case DTMConstants.PARA_IO:
                    Parameterize_InputOutput objInputOutput = new Parameterize_InputOutput();
                    objInputOutput.SetAlwaysViewObject(objAlwaysView);
                    objInputOutput.SetParent(this);
                    objInputOutput.ApplyResources(objAlwaysView);
                    return objInputOutput;
                case DTMConstants.PARA_TOT:
                    Parameterize_Totalizer objTotalizer = new Parameterize_Totalizer();
                    objTotalizer.SetAlwaysViewObject(objAlwaysView);
                    objTotalizer.SetParent(this);
                    objTotalizer.ApplyResources(objAlwaysView);
                    return objTotalizer;
                case DTMConstants.PARA_DGN:
                    objDiagnostics = new Parameterize_Diagnostics();
                    objDiagnostics.SetAlwaysViewObject(objAlwaysView);
                    objDiagnostics.SetIResource = this;
                    objDiagnostics.ApplyResources(objAlwaysView);
                    return objDiagnostics;
                case DTMConstants.RES_PARAMETERIZE_DIAGNOSTICS:
                    objDiagnosisConfiguration = new DiagnosisConfiguration();
                    objDiagnosisConfiguration.AlwaysViewObject = objAlwaysView;
                    objDiagnosisConfiguration.ApplyResources();
                    return objDiagnosisConfiguration;
                case DTMConstants.PARA_DISPSETT:
                    Parameterize_DisplaySettings objDisplay = new Parameterize_DisplaySettings();
                    objDisplay.SetAlwaysViewObject(objAlwaysView);
                    objDisplay.ApplyResources(objAlwaysView);
                    return objDisplay;
                case DTMConstants.PARA_ANALOG_INPUT_2:
                    AnalogInput2 objAnalogInput2 = new AnalogInput2();
                    objAnalogInput2.SetAlwaysViewObject(objAlwaysView);
                    objAnalogInput2.ApplyResources(objAlwaysView);
                    return objAnalogInput2;
                case DTMConstants.PARA_ANALOG_INPUT_4:
                    AnalogInput4 objAnalogInput4 = new AnalogInput4();
                    objAnalogInput4.SetAlwaysViewObject(objAlwaysView);
                    objAnalogInput4.ApplyResources(objAlwaysView);
                    return objAnalogInput4;
                case DTMConstants.PARA_DOCyclicControl:
                    DOCyclicControl objDOCyclicControl = new DOCyclicControl();
                    objDOCyclicControl.SetAlwaysViewObject(objAlwaysView);
                    objDOCyclicControl.ApplyResources(objAlwaysView);
                    return objDOCyclicControl;
            }
            return null;
        }

        /// <summary>
        /// Registers a page at the applet item manager, starts it and hands it the frame's state.
        /// </summary>
        private void StartPage(IView objPage)
        {
            // The diagnosis configuration is no view: the host applies its access rules.
            if (objPage == null)
                return;
            objAppletItemManager.fncRegisterView(objPage);
            if (objAppletItemManager.fncStartFormbyRef(ref objPage, objPage.GetType().FullName) != GeneralCodes.OK)
                objDebugger.DTGTraceMessage(COMPONENT_NAME, DTGDebuggerHelper.Severity.SvFail, "Failed to start " + objPage.GetType().Name);
            string[] arrstrFrameItems;
            if (dicFrameItems.TryGetValue(objPage.GetType(), out arrstrFrameItems))
                foreach (string strItem in arrstrFrameItems)
                    objPage.NotifyChanged(objSvItems.GetItemByName(strItem).ItemHandle, false, STATE_VALUE, 0);
            lstPages.Add(objPage);
        }

        /// <summary>
        /// Shows the page of the chosen section.
        /// </summary>
        private void radTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!(e.Node.Tag is Control))
                return;
            foreach (Control objPage in pnlMain.Controls)
                objPage.Visible = ReferenceEquals(objPage, e.Node.Tag);
        }

        /// <summary>
        /// Reads the device's parameters of the device type.
        /// </summary>
        private void ReadParameters()
        {
            objAlwaysView.StartSequenceInQueue(objAlwaysView.FEXDeviceType == DTMConstants.DeviceType_FEX500PA ? "Parameterize_Upload_FEX500" : "Parameterize_Upload_FEX300");
        }

        /// <summary>
        /// The buttons' texts.
        /// </summary>
        private void ApplyResources()
        {
            dtgButtonControl1.Button1Text = FEXHelper.GetTextFromResource("DTGBUTTONCONTROL_OK");
            dtgButtonControl1.Button2Text = FEXHelper.GetTextFromResource("DTGBUTTONCONTROL_CANCEL");
            dtgButtonControl1.Button3Text = FEXHelper.GetTextFromResource("DTGBUTTONCONTROL_APPLY");
            dtgButtonControl1.Button4Text = FEXHelper.GetTextFromResource("DTGBUTTONCONTROL_CLOSE");
        }

        /// <summary>
        /// A locked DTM writes nothing: only Close shows. The diagnosis configuration applies its
        /// own rule of lock and user level.
        /// </summary>
        private void CheckAccess()
        {
            bool blnEdit = !objAlwaysView.GetFDTLockStatus;
            dtgButtonControl1.ShowButton1 = blnEdit;
            dtgButtonControl1.ShowButton2 = blnEdit;
            dtgButtonControl1.ShowButton3 = blnEdit;
            dtgButtonControl1.ShowButton4 = !blnEdit;
            if (objDiagnosisConfiguration != null)
                objDiagnosisConfiguration.ApplyUserAccess();
        }

        #endregion

        #region Dlg Box events

        /// <summary>
        /// Writes the pages' changes into the dataset and, connected, to the device.
        /// </summary>
        private void SaveChanges()
        {
            switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
            {
                case DataState.DSTATE_INVALID:
                    //Some controls still contain invalid data: Yes drops the changes
                    if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("MBOX_INVALID_DATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("INVALID_DATA"), "", 0) == DialogResult.Yes)
                        dtgCtrlItemHandler1.DiscardDataChanges();
                    break;
                case DataState.DSTATE_MODIFIED:
                    dtgCtrlItemHandler1.CommitDataChanges();
                    if (objAlwaysView.IsConnected)
                        objAlwaysView.StartSequenceInQueue(objAlwaysView.FEXDeviceType == DTMConstants.DeviceType_FEX500PA ? "Parameterize_Download_FEX500" : "Parameterize_Download_FEX300");
                    break;
            }
        }

        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            SaveChanges();
            objSvItems.CloseActivex(strInvokeID);
        }

        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            SaveChanges();
        }

        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            objSvItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// Unregisters the pages and this view; runs once.
        /// </summary>
        private void Cleanup()
        {
            if (objSvItems == null)
                return;
            dtgCtrlItemHandler1.UnRegister();
            if (objDiagnostics != null)
                objDiagnostics.Cleanup();
            foreach (IView objPage in lstPages)
                objAppletItemManager.fncUnRegisterView(objPage);
            objAppletItemManager.fncUnRegisterView(this);
            objSvItems.Dispose();
            objSvItems = null;
        }

        #endregion

        #region IResource Members

        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return ResourceId;
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion
    }
}
