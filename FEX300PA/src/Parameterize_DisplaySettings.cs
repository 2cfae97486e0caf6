/*
 * A settings panel for a device display: one general group (language, contrast, autoscroll, number
 * and date formats) and four operator-page groups, each with a display-mode combo, three line
 * combos and a bargraph combo. The host first calls SetAppletItemManagRef, which builds the item
 * set for the view handle and registers four enumerated display-mode items and one boolean lock
 * item. Later change notifications come through NotifyChanged, which finds the item by handle and,
 * by its name, runs one page's update method or the lock rule on the control's thread. Each page
 * update reads that page's current mode and enables only the line and bargraph combos the mode
 * uses, while the lock rule enables or disables the language and page groups as a whole. Captions
 * and the picture come from an IAlwaysView passed to ApplyResources.
 */
#region Using

using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

#endregion

namespace FEX300PA
{
    public sealed partial class Parameterize_DisplaySettings : UserControl, IView
    {

        #region Global variables
        /// <summary>
        /// Item set built in SetAppletItemManagRef and read by name in every update method; it
        /// stays null until that call, and NotifyChanged returns Failure while it is null.
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// Holds whatever reference was last passed to SetAlwaysViewObject.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        /// <summary>
        /// The four operator-page groups; ApplyResources sets their captions and IsFDTLocked
        /// toggles all four together with grpLangauge.
        /// </summary>
        private GroupBox grpOperatePage1;
        private GroupBox grpOperatePage4;
        private GroupBox grpOperatePage3;
        private GroupBox grpOperatePage2;
        /// <summary>
        /// Five combos per operator page, where the suffix _1 to _4 names the page; the matching
        /// UpdateOperatorNSection method turns the line and bargraph combos of its page on or off
        /// from that page's display mode.
        /// </summary>
        private DTGLblCmbUnit dtgLCUDSetBargraph_1;
        private DTGLblCmbUnit dtgLCUDSet3stLine_1;
        private DTGLblCmbUnit dtgLCUDSet2stLine_1;
        private DTGLblCmbUnit dtgLCUDSet1stLine_1;
        private DTGLblCmbUnit dtgLCUDSetDisMode_1;
        private DTGLblCmbUnit dtgLCUDSetBargraph_3;
        private DTGLblCmbUnit dtgLCUDSet3stLine_3;
        private DTGLblCmbUnit dtgLCUDSet2stLine_3;
        private DTGLblCmbUnit dtgLCUDSet1stLine_3;
        private DTGLblCmbUnit dtgLCUDSetDisMode_3;
        private DTGLblCmbUnit dtgLCUDSetBargraph_2;
        private DTGLblCmbUnit dtgLCUDSet3stLine_2;
        private DTGLblCmbUnit dtgLCUDSet2stLine_2;
        private DTGLblCmbUnit dtgLCUDSet1stLine_2;
        private DTGLblCmbUnit dtgLCUDSetDisMode_2;
        private DTGLblCmbUnit dtgLCUDSetBargraph_4;
        private DTGLblCmbUnit dtgLCUDSet3stLine_4;
        private DTGLblCmbUnit dtgLCUDSet2stLine_4;
        private DTGLblCmbUnit dtgLCUDSet1stLine_4;
        private DTGLblCmbUnit dtgLCUDSetDisMode_4;
        /// <summary>
        /// Gets its caption from ApplyResources; IsFDTLocked does not touch it, so it stays enabled
        /// while the device is locked.
        /// </summary>
        private GroupBox grpDisplay;
        private GroupBox grpLangauge;
        private DTGLabelTextUnit dtgLTUDSetContrast;
        private DTGLblCmbUnit dtgLCUDSetDateTimeFmat;
        private DTGLblCmbUnit dtgLCUDSetVolFormat;
        private DTGLblCmbUnit dtgLCUDSetFlRateFmat;
        private DTGLblCmbUnit dtgLCUDSetAutoscroll;
        private DTGLblCmbUnit dtgLCUDSetLangauge;
        private PictureBox picDisplay;
        /// <summary>
        /// Passed as the source name in every trace message this control writes.
        /// </summary>
        private string strComponentName = "DRAVEVIO DTM FEX300/500 Parameterize - Display Settings";
        internal DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Container disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        # region Constructor
        /// <summary>
        /// Builds the child controls first, because InitSize sets widths on them and would fail on
        /// controls that do not exist yet.
        /// </summary>
        public Parameterize_DisplaySettings()
        {
            InitializeComponent();
            // When called off the control's thread, InitSize is queued with BeginInvoke instead of
            // being run directly.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(InitSize));
            else
                InitSize();
        }

        #endregion

        # region IView Methods

        /// <summary>
        /// Destroy, Hide and Show do no work and report Success to the host.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.Success;
        }
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Items flagged with bit 16 are skipped before any lookup. Any exception during handling
        /// is traced, and the result is still Success. Failure is returned only when there is no
        /// item set or the handle is unknown.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        { 
            try
            {
                //ignore all item should not read
                if ((lStateInfo & 16) > 0)
                    return ViewResult.Success;

                // The item set only exists after SetAppletItemManagRef, so a notification that
                // arrives earlier ends here.
                if (objSvItems == null)
                    return ViewResult.Failure;

                DTGSVItem objSvItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                    return ViewResult.Failure;

                object objValue = objSvItems.GetItemCurrentValue(objSvItem);

                // Dispatch goes by the item's registered name, and each handler reads the current
                // value again from objSvItems by name.
                switch (objSvItem.ItemName)
                {
                    case "VIEW_1_DISPLAY_MODE":
                        // A notification can arrive on a thread other than the control's;
                        // BeginInvoke queues the update without waiting, so NotifyChanged can
                        // return Success before the combos change.
                        if (InvokeRequired)
                        {

                            MethodInvoker CallMethodUI = delegate
                            {
                                UpdateOperator1Section();
                            };
                            BeginInvoke(CallMethodUI);
                        }
                        else
                        {
                            UpdateOperator1Section();
                        }
                        break;
                    case "VIEW_2_DISPLAY_MODE":
                        if (InvokeRequired)
                        {

                            MethodInvoker CallMethodUI = delegate
                            {
                                UpdateOperator2Section();
                            };
                            BeginInvoke(CallMethodUI);
                        }
                        else
                        {
                            UpdateOperator2Section();
                        }
                        break;
                    case "VIEW_3_DISPLAY_MODE":
                        if (InvokeRequired)
                        {

                            MethodInvoker CallMethodUI = delegate
                            {
                                UpdateOperator3Section();
                            };
                            BeginInvoke(CallMethodUI);
                        }
                        else
                        {
                            UpdateOperator3Section();
                        }
                        break;
                    case "VIEW_4_DISPLAY_MODE":
                        if (InvokeRequired)
                        {

                            MethodInvoker CallMethodUI = delegate
                            {
                                UpdateOperator4Section();
                            };
                            BeginInvoke(CallMethodUI);
                        }
                        else
                        {
                            UpdateOperator4Section();
                        }
                        break;
                    // The boolean lock item is handled on the same thread rule as the page modes,
                    // but it drives whole groups through ExecuteFDTLockBusinessRule.
                    case "&&private_Fdt&&Locked":
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(ExecuteFDTLockBusinessRule));
                        else
                            ExecuteFDTLockBusinessRule();

                        break;
                    // Names with no case are ignored, and the method still returns Success.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + ex.StackTrace);
            }
            return ViewResult.Success;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Each call replaces any earlier item set with a new one bound to this view handle
                // and manager.
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // RegisterObjectNames tries all five registrations even after one fails, so a
                // single failure still leaves the others registered, yet this call returns
                // Failure.
                return RegisterObjectNames() != GeneralCodes.Failure ? ViewResult.Success : ViewResult.Failure;
            }
            catch (NullReferenceException ex)
            {
                // Only a NullReferenceException is caught and turned into Failure; any other
                // exception from construction or registration leaves this method.
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Failure;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Every general and page combo gets a 90-pixel combo width, and the contrast box gets a
        /// 90-pixel text width, but only the five general combos also get a 90-pixel drop-down
        /// width; the twenty page combos keep their own drop-down width.
        /// </summary>
        internal void InitSize()
        {

            dtgLTUDSetContrast.TextWidth = 90;
            dtgLCUDSetDateTimeFmat.ComboWidth = 90;
            dtgLCUDSetVolFormat.ComboWidth = 90;
            dtgLCUDSetFlRateFmat.ComboWidth = 90;
            dtgLCUDSetAutoscroll.ComboWidth = 90;
            dtgLCUDSetLangauge.ComboWidth = 90;
            dtgLCUDSetBargraph_4.ComboWidth = 90;
            dtgLCUDSet3stLine_4.ComboWidth = 90;
            dtgLCUDSet2stLine_4.ComboWidth = 90;
            dtgLCUDSet1stLine_4.ComboWidth = 90;
            dtgLCUDSetDisMode_4.ComboWidth = 90;
            dtgLCUDSetBargraph_3.ComboWidth = 90;
            dtgLCUDSet3stLine_3.ComboWidth = 90;
            dtgLCUDSet2stLine_3.ComboWidth = 90;
            dtgLCUDSet1stLine_3.ComboWidth = 90;
            dtgLCUDSetDisMode_3.ComboWidth = 90;
            dtgLCUDSetBargraph_2.ComboWidth = 90;
            dtgLCUDSet3stLine_2.ComboWidth = 90;
            dtgLCUDSet2stLine_2.ComboWidth = 90;
            dtgLCUDSet1stLine_2.ComboWidth = 90;
            dtgLCUDSetDisMode_2.ComboWidth = 90;
            dtgLCUDSetBargraph_1.ComboWidth = 90;
            dtgLCUDSet3stLine_1.ComboWidth = 90;
            dtgLCUDSet2stLine_1.ComboWidth = 90;
            dtgLCUDSet1stLine_1.ComboWidth = 90;
            dtgLCUDSetDisMode_1.ComboWidth = 90;

            dtgLCUDSetDateTimeFmat.DropDownWidth = 90;
            dtgLCUDSetVolFormat.DropDownWidth = 90;
            dtgLCUDSetFlRateFmat.DropDownWidth = 90;
            dtgLCUDSetAutoscroll.DropDownWidth = 90;
            dtgLCUDSetLangauge.DropDownWidth = 90;


        }
        /// <summary>
        /// A null argument makes this a no-op. The method reads only its parameter, never the
        /// stored field, and gives all four pages the same five caption keys, so the pages differ
        /// only in their group titles.
        /// </summary>
        internal void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpDisplay.Text = objAlwaysView.LoadResString("FEX_Display");
                grpLangauge.Text = objAlwaysView.LoadResString("FEX_DisplaySettings");
                grpOperatePage1.Text = objAlwaysView.LoadResString("FEX_OperatePage1");
                grpOperatePage2.Text = objAlwaysView.LoadResString("FEX_OperatePage2");
                grpOperatePage3.Text = objAlwaysView.LoadResString("FEX_OperatePage3");
                grpOperatePage4.Text = objAlwaysView.LoadResString("FEX_OperatePage4");

                // The explicit cast throws InvalidCastException if LoadResImage returns an object
                // that is not a System.Drawing.Image.
                picDisplay.Image = (System.Drawing.Image)objAlwaysView.LoadResImage("FEX_DISPLAY_IMAGE");
                dtgLCUDSetLangauge.CaptionLabel = objAlwaysView.LoadResString("FEX_Lang");
                dtgLTUDSetContrast.CaptionLabel = objAlwaysView.LoadResString("FEX_Contrast");
                dtgLCUDSetAutoscroll.CaptionLabel = objAlwaysView.LoadResString("FEX_Autoscroll");
                dtgLCUDSetFlRateFmat.CaptionLabel = objAlwaysView.LoadResString("FEX_FlowrateFormat");
                dtgLCUDSetVolFormat.CaptionLabel = objAlwaysView.LoadResString("FEX_VolumeFormat");
                dtgLCUDSetDateTimeFmat.CaptionLabel = objAlwaysView.LoadResString("FEX_DateTimeFormat");

                //Page1
                dtgLCUDSetDisMode_1.CaptionLabel = objAlwaysView.LoadResString("FEX_DisplayMode");
                dtgLCUDSet1stLine_1.CaptionLabel = objAlwaysView.LoadResString("FEX_1stLine");
                dtgLCUDSet2stLine_1.CaptionLabel = objAlwaysView.LoadResString("FEX_2stLine");
                dtgLCUDSet3stLine_1.CaptionLabel = objAlwaysView.LoadResString("FEX_3stLine");
                dtgLCUDSetBargraph_1.CaptionLabel = objAlwaysView.LoadResString("FEX_Bargraph");

                //Page2
                dtgLCUDSetDisMode_2.CaptionLabel = objAlwaysView.LoadResString("FEX_DisplayMode");
                dtgLCUDSet1stLine_2.CaptionLabel = objAlwaysView.LoadResString("FEX_1stLine");
                dtgLCUDSet2stLine_2.CaptionLabel = objAlwaysView.LoadResString("FEX_2stLine");
                dtgLCUDSet3stLine_2.CaptionLabel = objAlwaysView.LoadResString("FEX_3stLine");
                dtgLCUDSetBargraph_2.CaptionLabel = objAlwaysView.LoadResString("FEX_Bargraph");

                //Page3
                dtgLCUDSetDisMode_3.CaptionLabel = objAlwaysView.LoadResString("FEX_DisplayMode");
                dtgLCUDSet1stLine_3.CaptionLabel = objAlwaysView.LoadResString("FEX_1stLine");
                dtgLCUDSet2stLine_3.CaptionLabel = objAlwaysView.LoadResString("FEX_2stLine");
                dtgLCUDSet3stLine_3.CaptionLabel = objAlwaysView.LoadResString("FEX_3stLine");
                dtgLCUDSetBargraph_3.CaptionLabel = objAlwaysView.LoadResString("FEX_Bargraph");

                //Page4
                dtgLCUDSetDisMode_4.CaptionLabel = objAlwaysView.LoadResString("FEX_DisplayMode");
                dtgLCUDSet1stLine_4.CaptionLabel = objAlwaysView.LoadResString("FEX_1stLine");
                dtgLCUDSet2stLine_4.CaptionLabel = objAlwaysView.LoadResString("FEX_2stLine");
                dtgLCUDSet3stLine_4.CaptionLabel = objAlwaysView.LoadResString("FEX_3stLine");
                dtgLCUDSetBargraph_4.CaptionLabel = objAlwaysView.LoadResString("FEX_Bargraph");

            }
        }
        /// <summary>
        /// Only stores the reference; it loads no captions, so ApplyResources still has to be
        /// called for the text and picture to appear.
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
            objAlwaysView = objAlwysView;
        }

        /// <summary>
        /// Register Object Names
        /// </summary>
        private GeneralCodes RegisterObjectNames()
        {
            // Starts as true and is cleared by any failed registration; a failure writes a trace
            // and does not stop the remaining registrations.
            bool blnResult = true;
            // A null result from Register counts as failure; the four page modes are registered as
            // Enumerated and the lock item as Boolean.
            if (objSvItems.Register(DataTypeId.Enumerated, "VIEW_1_DISPLAY_MODE", false, DTGSVItemType.Item) == null)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register Operator Page 1 - Display Mode");
                blnResult = false;
            }

            if (objSvItems.Register(DataTypeId.Enumerated, "VIEW_2_DISPLAY_MODE", false, DTGSVItemType.Item) == null)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register Operator Page 2 - Display Mode");
                blnResult = false;
            }
            if (objSvItems.Register(DataTypeId.Enumerated, "VIEW_3_DISPLAY_MODE", false, DTGSVItemType.Item) == null)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register Operator Page 3 - Display Mode");
                blnResult = false;
            }
            if (objSvItems.Register(DataTypeId.Enumerated, "VIEW_4_DISPLAY_MODE", false, DTGSVItemType.Item) == null)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register Operator Page 4 - Display Mode");
                blnResult = false;
            }
            if (objSvItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Item) == null)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item &&private_Fdt&&Locked");
                blnResult = false;
            }
            // Returns OK only when all five registrations returned an item.
            return blnResult == true ? GeneralCodes.OK : GeneralCodes.Failure;
        }


        /// <summary>
        /// nVarValue starts at 0 and is passed by ref, so 0 is used if the read does not assign it.
        /// Page 1 never changes the 1st-line combo and has no case for 0; for example, mode 10
        /// enables the 2nd line and bargraph and leaves the 3rd line off.
        /// </summary>
        private void UpdateOperator1Section()
        {
            int nVarValue = 0;
            objSvItems.GetItemCurrentUIntValue("VIEW_1_DISPLAY_MODE", ref nVarValue);
            // All three optional combos are switched off first, so the switch only turns on what
            // the mode needs; a mode with no case, such as 7, leaves all three off.
            dtgLCUDSet2stLine_1.Enabled = false;
            dtgLCUDSet3stLine_1.Enabled = false;
            dtgLCUDSetBargraph_1.Enabled = false;

            switch (nVarValue)
            {
                case 9:
                    dtgLCUDSet2stLine_1.Enabled = true;
                    break;
                case 10:
                    dtgLCUDSet2stLine_1.Enabled = true;
                    dtgLCUDSetBargraph_1.Enabled = true;
                    break;
                case 11:
                    dtgLCUDSet2stLine_1.Enabled = true;
                    dtgLCUDSet3stLine_1.Enabled = true;
                    break;
                case 6:
                case 8:
                    dtgLCUDSetBargraph_1.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Unlike page 1, this method also resets the 1st-line combo to enabled, and mode 0 turns
        /// it off; mode 7 has its own case but changes nothing beyond the defaults, so only the 1st
        /// line stays on.
        /// </summary>
        private void UpdateOperator2Section()
        {
            int nVarValue = 0;
            objSvItems.GetItemCurrentUIntValue("VIEW_2_DISPLAY_MODE", ref nVarValue);
            dtgLCUDSet2stLine_2.Enabled = false;
            dtgLCUDSet1stLine_2.Enabled = true;
            dtgLCUDSet3stLine_2.Enabled = false;
            dtgLCUDSetBargraph_2.Enabled = false;

            switch (nVarValue)
            {
                case 0:
                    dtgLCUDSet1stLine_2.Enabled = false;
                    break;
                case 9:
                    dtgLCUDSet2stLine_2.Enabled = true;
                    break;
                case 10:
                    dtgLCUDSet2stLine_2.Enabled = true;
                    dtgLCUDSetBargraph_2.Enabled = true;
                    break;
                case 11:
                    dtgLCUDSet2stLine_2.Enabled = true;
                    dtgLCUDSet3stLine_2.Enabled = true;
                    break;
                case 6:
                case 8:
                    dtgLCUDSetBargraph_2.Enabled = true;
                    break;
                case 7:
                    break;
            }
        }
        /// <summary>
        /// Follows the same rules as page 2. For example, mode 11 leaves the 1st, 2nd and 3rd lines
        /// enabled and the bargraph off, while mode 6 or 8 enables only the 1st line and bargraph.
        /// </summary>
        private void UpdateOperator3Section()
        {
            int nVarValue = 0;
            objSvItems.GetItemCurrentUIntValue("VIEW_3_DISPLAY_MODE", ref nVarValue);
            dtgLCUDSet1stLine_3.Enabled = true;
            dtgLCUDSet2stLine_3.Enabled = false;
            dtgLCUDSet3stLine_3.Enabled = false;
            dtgLCUDSetBargraph_3.Enabled = false;

            switch (nVarValue)
            {
                case 0:
                    dtgLCUDSet1stLine_3.Enabled = false;
                    break;
                case 9:
                    dtgLCUDSet2stLine_3.Enabled = true;
                    break;
                case 10:
                    dtgLCUDSet2stLine_3.Enabled = true;
                    dtgLCUDSetBargraph_3.Enabled = true;
                    break;
                case 11:
                    dtgLCUDSet3stLine_3.Enabled = true;
                    dtgLCUDSet2stLine_3.Enabled = true;
                    break;
                case 6:
                case 8:
                    dtgLCUDSetBargraph_3.Enabled = true;
                    break;
                case 7:
                    break;
            }
        }
        /// <summary>
        /// Follows the same rules as pages 2 and 3. For example, mode 0 disables all four combos
        /// and mode 9 enables only the 1st and 2nd lines.
        /// </summary>
        private void UpdateOperator4Section()
        {
            int nVarValue = 0;
            objSvItems.GetItemCurrentUIntValue("VIEW_4_DISPLAY_MODE", ref nVarValue);
            dtgLCUDSet1stLine_4.Enabled = true;
            dtgLCUDSet2stLine_4.Enabled = false;
            dtgLCUDSet3stLine_4.Enabled = false;
            dtgLCUDSetBargraph_4.Enabled = false;

            switch (nVarValue)
            {
                case 0:
                    dtgLCUDSet1stLine_4.Enabled = false;
                    break;
                case 9:
                    dtgLCUDSet2stLine_4.Enabled = true;
                    break;
                case 10:
                    dtgLCUDSet2stLine_4.Enabled = true;
                    dtgLCUDSetBargraph_4.Enabled = true;
                    break;
                case 11:
                    dtgLCUDSet2stLine_4.Enabled = true;
                    dtgLCUDSet3stLine_4.Enabled = true;
                    break;
                case 6:
                case 8:
                    dtgLCUDSetBargraph_4.Enabled = true;
                    break;
                case 7:
                    break;
            }
        }

        /// <summary>
        /// Reads the lock item as a bool, which stays false if the read does not assign it, so the
        /// groups are then enabled.
        /// </summary>
        private void ExecuteFDTLockBusinessRule()
        {
            bool value = false;
            objSvItems.GetItemCurrentBoolValue("&&private_Fdt&&Locked", ref value);
            IsFDTLocked(value);
        }

        /// <summary>
        /// True disables the language group and the four page groups, and false enables them. Each
        /// combo keeps its own Enabled value inside a disabled group, so unlocking brings back the
        /// mode-based states the page updates set.
        /// </summary>
        internal void IsFDTLocked(bool value)
        {
            grpLangauge.Enabled = !value;
            grpOperatePage1.Enabled = !value;
            grpOperatePage2.Enabled = !value;
            grpOperatePage3.Enabled = !value;
            grpOperatePage4.Enabled = !value;
        }
        #endregion

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base class
        /// release the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
