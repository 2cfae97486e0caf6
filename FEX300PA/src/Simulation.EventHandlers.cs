/*
 * Event handlers for the Simulation view, which turn header-bar, dialog-button and check-box
 * events into device item writes and keep related controls in step. Most writes go through
 * FEXHelper.PutItemValue, and each failure is only logged or ignored, so the UI goes on
 * regardless. The nine per-value check boxes share one pattern: each enables its own controls,
 * writes 0x10 or 0x08 to its *_TARGET_MODE item, and keeps dtgChkSimulateAllVals consistent. The
 * blnRecursion flag is set around every programmatic check-box change so that the guarded handlers
 * ignore the events they cause. The IResource members pass calls on to objAlwaysView and return a
 * fallback when it is null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace FEX300PA
{
    public sealed partial class Simulation : System.Windows.Forms.UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Select Condensed Status
        /// <summary>
        /// Acts only for the User and Maintenance levels; at any other level no control is re-bound
        /// and blnExpandedStatus keeps its value. Each of the nine status controls gets the same
        /// three steps: unregister, point ObjectNameCombo at its condensed-status object, then
        /// register again with objAppletItemManager.
        /// </summary>
        private void SetCondensedStatus()
        {
            if (objAlwaysView.UserLevel == SV4USER.User || objAlwaysView.UserLevel == SV4USER.Maintenance)
            {
                // objRegUnReg is reused as a handle for each control in turn. Unregister runs
                // while the control still carries its previous object name, and Register runs
                // after the new name is assigned.
                objRegUnReg = dtgLcuAnalogInput1;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuAnalogInput1.ObjectNameCombo = "AI1.OUT_status_Cond";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuAnalogInput2;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuAnalogInput2.ObjectNameCombo = "AI2.OUT_status_Cond";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuAnalogInput3;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuAnalogInput3.ObjectNameCombo = "AI3.OUT_status_Cond";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuAnalogInput4;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuAnalogInput4.ObjectNameCombo = "AI4.OUT_status_Cond";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuAnalogOutput;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuAnalogOutput.ObjectNameCombo = "AO.OUT_status_Cond";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuDigitalInput;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuDigitalInput.ObjectNameCombo = "DI.OUT_D_status_Cond";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuDigitalOutput;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuDigitalOutput.ObjectNameCombo = "DO1.OUT_D_status_Cond";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuTotalizer1;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuTotalizer1.ObjectNameCombo = "TOT1.TOTAL_status_Cond";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuTotalizer2;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuTotalizer2.ObjectNameCombo = "TOT2.TOTAL_status_Cond";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                // After re-binding, each status control is enabled only if its simulation check
                // box is ticked. These are the same pairs the per-check-box handlers below keep in
                // step.
                dtgLcuAnalogInput1.Enabled = dtgchkAI1QFlowRate.Checked;
                dtgLcuAnalogInput2.Enabled = dtgchkAI2IntTotFwd.Checked;
                dtgLcuAnalogInput3.Enabled = dtgchkAI3IntTotRev.Checked;
                dtgLcuAnalogInput4.Enabled = dtgchkAI4Diagnostics.Checked;
                dtgLcuAnalogOutput.Enabled = dtgchkAODensityAdjust.Checked;
                dtgLcuDigitalInput.Enabled = dtgchkDIAlaramInfo.Checked;
                dtgLcuDigitalOutput.Enabled = dtgchkDOCyclicControl.Checked;
                dtgLcuTotalizer1.Enabled = dtgchkTot1QFlowrate.Checked;
                dtgLcuTotalizer2.Enabled = dtgchkTot2QFlowrate.Checked;

                // Records that the condensed names are now bound. The flag is cleared even when a
                // Register call returned an error.
                blnExpandedStatus = false;
                // enmErrorCode is overwritten by every call above, so this test sees the result of
                // the final Register, for the second totalizer.
                if (enmErrorCode != GeneralCodes.OK)
                    objDebugger.DTGTraceMessage( COMPONENT_NAME, Severity.Error, "Error in " + "SetCondensedStatus" );
            }
        }
        #endregion

        #region Header Bar
        /// <summary>
        /// Opens the About control by writing three private FDT items in a fixed order: the invoke
        /// id, then the view name, then the operation request that refers to them. A failed write
        /// is logged, and the next write is still attempted.
        /// </summary>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GeneralCodes enmReturnCode = FEXHelper.PutItemValue("&&private_FDT&&FDT_InvokeId", strInvokeID, DataType.String);
            if (enmReturnCode != GeneralCodes.OK)
                objDebugger.DTGDebugMessage( this.Name, Severity.Error, "Updating AppletItems in PRIV_APPLETITEM_FDT_FDTINVOKEID FAILED") ;

            enmReturnCode = FEXHelper.PutItemValue("&&private_FDT&&ActiveX_Viewname", "DRAVEVIO.DTM500.Library.DTGAbout", DataType.String);
            if (enmReturnCode != GeneralCodes.OK)
                objDebugger.DTGDebugMessage(this.Name, Severity.Error, "Updating AppletItems in PRIV_APPLETITEM_FDT_ACTIVEXVIEWNAME FAILED");

            enmReturnCode = FEXHelper.PutItemValue("&&private_FDT&&FDT_Operation", "IFdtActiveX::OpenActiveXControlRequest", DataType.String);
            if (enmReturnCode != GeneralCodes.OK)
                objDebugger.DTGDebugMessage(this.Name, Severity.Error, "Updating AppletItems in PRIV_APPLETITEM_FDT_FDTOPERATION FAILED");
        }

        /// <summary>
        /// Copies the menu item's checked state to the header-bar navigation button and shows or
        /// hides navigation to match. dtgHeaderBar1_NavigationClick below syncs the same two
        /// controls in the other direction.
        /// </summary>
        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// The help file name comes from objSvItems, and the country code from objAlwaysView is
        /// converted to int for the help call.
        /// </summary>
        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            string strHelpFileName;
            try
            {
                strHelpFileName = objSvItems.FetchHelpFileName();
                objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strHelpFileName);
            }
            catch (NullReferenceException objError)
            {
                // Only a NullReferenceException is caught. It shows a localized error to the user
                // and traces the message and stack; other exception types are not caught here.
                objDlg.DTGErrorMsg( COMPONENT_NAME, SeverityLevel.Error, objAlwaysView.LoadResString("ERROR_HELP"));
                objDebugger.DTGTraceMessage( COMPONENT_NAME, Severity.Error, objError.Message + objError.StackTrace);
            }
        }

        /// <summary>
        /// Copies the identification button state onto its menu item before the header bar is
        /// redrawn, so both controls agree.
        /// </summary>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }

            ShowHeaderBar();
        }

        /// <summary>
        /// The reverse of the handler above: the menu item's checked state drives the
        /// identification button, then the header bar is refreshed.
        /// </summary>
        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
                dtgHeaderBar1.CheckIdentificationButton = true;
            else
                dtgHeaderBar1.CheckIdentificationButton = false;

            ShowHeaderBar();
        }

        /// <summary>
        /// A new print view is created on every click. It is shown only if objAppletItemManager
        /// accepts its registration; otherwise nothing happens and nothing is logged.
        /// </summary>
        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            GeneralCodes enmErrorCode = GeneralCodes.Failure;
            IView objView = new DTMPrintView();
            enmErrorCode = this.objAppletItemManager.fncRegisterView(objView);
            if (enmErrorCode == GeneralCodes.OK)
            {
                objView.Show();
            }
        }
        #endregion

        #region Dlg Box events
        /// <summary>
        /// The Close menu item, Cancel and OK all end in CloseGUI. OK does not call SaveChanges in
        /// this handler; only Apply saves.
        /// </summary>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseGUI();
        }

        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            CloseGUI();
        }

        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            CloseGUI();
        }

        /// <summary>
        /// Saves without closing the view.
        /// </summary>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            SaveChanges();
        }

        /// <summary>
        /// Keeps the navigation menu item in step with the header-bar button and shows or hides
        /// navigation to match.
        /// </summary>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }
        #endregion
        
        #region Check box check state changed

        /// <summary>
        /// Handles both directions of the master simulation switch. Every path that rejects the
        /// user's choice puts the box back while blnRecursion is set, so the change made here
        /// returns at the guard instead of running this logic again.
        /// </summary>
        private void chkSimulationMode_CheckStateChanged(object sender, EventArgs e)
        {
            if (blnRecursion)
                return;

            // Turning simulation off: if simulation is active on the device, ask for confirmation
            // first. If it is not active, reset the check boxes and restore default values.
            if (!chkSimulationMode.Checked)
            {
                if (CheckIfSimulationOn())
                {
                    if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_TRM_SIMULATION"),
                        System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0)
                        == System.Windows.Forms.DialogResult.OK)
                    {
                        // With OK, simulation is switched off. Cancel re-checks the box so the
                        // screen still shows simulation as on.
                        SwitchOffSimulation();
                    }
                    else
                    {
                        blnRecursion = true;
                        chkSimulationMode.CheckState = System.Windows.Forms.CheckState.Checked;
                        blnRecursion = false;
                    }
                }
                else
                {
                    // Runs when simulation is not active on the device: the value check boxes are
                    // disabled and cleared, then defaults are restored.
                    DisableCheckBoxes();
                    UncheckCheckBoxes();
                    GetBackDefaultValues();
                }


            }
            else if (chkSimulationMode.Checked)
            {
                // When blnNoWarningMsg is true, checking the box does nothing here: no prompt, no
                // SIMULATION_MODE write and no EnableCheckBoxes.
                if (!blnNoWarningMsg)
                {

                    if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_START_SIMULATION"),
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0)
                        == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The local starts at 0 and the read's return value is not tested, so a
                        // failed read leaves 0 for the comparison below.
                        int intDigitalOutputFunction = 0;
                        objSvItems.GetItemCurrentUIntValue("DIGITAL_OUTPUT_FUNCTION",ref intDigitalOutputFunction);
                        // The digital output function picks the mode. If it equals FUNCTION_DO,
                        // SIMULATION_MODE gets LOGIC_DO1; any other value, for example a frequency
                        // output, gets FREQ_DO1.
                        if (intDigitalOutputFunction != DTMConstants.FUNCTION_DO)
                            FEXHelper.PutItemValue("SIMULATION_MODE", DTMConstants.FREQ_DO1, DataType.UInt);
                        else
                            FEXHelper.PutItemValue("SIMULATION_MODE", DTMConstants.LOGIC_DO1, DataType.UInt);
                        // The per-value check boxes become usable only after the mode has been
                        // written.
                        EnableCheckBoxes();
                    }
                    else
                    {
                        // With No, the box is unchecked again under the guard so this handler does
                        // not run a second time.
                        blnRecursion = true;
                        chkSimulationMode.CheckState = System.Windows.Forms.CheckState.Unchecked;
                        blnRecursion = false;
                    }

                }
            }
        }

        /// <summary>
        /// The guard matters here because the per-value handlers clear this box when one value is
        /// unticked. Without it, this handler would then untick every other value.
        /// </summary>
        private void dtgChkSimulateAllVals_CheckStateChanged(object sender, EventArgs e)
        {
            if (blnRecursion)
                return;

            if (dtgChkSimulateAllVals.Checked)
                CheckAllCheckBoxes();
            else
                UncheckCheckBoxes();
        }

        /// <summary>
        /// Ticking AI1 enables its two controls, writes 0x10 to AI1_TARGET_MODE and lets
        /// CheckIfAllChecked update the summary box. Unticking writes 0x08 and clears "simulate
        /// all" under the guard. Example: with all nine ticked, unticking AI1 leaves the other
        /// eight ticked and only clears the summary box. This handler does not test blnRecursion,
        /// so it also runs during bulk check or uncheck.
        /// </summary>
        private void dtgchkAI1QFlowRate_CheckStateChanged(object sender, EventArgs e)
        {
            bool blnChecked = dtgchkAI1QFlowRate.Checked;
            dtgLtuAnalogInput1.Enabled = blnChecked;
            dtgLcuAnalogInput1.Enabled = blnChecked;
            if (blnChecked)
            {
                FEXHelper.PutItemValue("AI1_TARGET_MODE", 0x10, DataType.UInt);
                CheckIfAllChecked();
            }
            else
            {
                FEXHelper.PutItemValue("AI1_TARGET_MODE", 0x08, DataType.UInt);
                blnRecursion = true;
                dtgChkSimulateAllVals.Checked = false;
                blnRecursion = false;
            }
        }

        /// <summary>
        /// Same pattern as AI1, applied to AI2_TARGET_MODE and the AI2 controls.
        /// </summary>
        private void dtgchkAI2IntTotFwd_CheckStateChanged(object sender, EventArgs e)
        {
            bool blnChecked = dtgchkAI2IntTotFwd.Checked;
            dtgLtuAnalogInput2.Enabled = blnChecked;
            dtgLcuAnalogInput2.Enabled = blnChecked;
            if (blnChecked)
            {
                FEXHelper.PutItemValue("AI2_TARGET_MODE", 0x10, DataType.UInt);
                CheckIfAllChecked();
            }
            else
            {
                FEXHelper.PutItemValue("AI2_TARGET_MODE", 0x08, DataType.UInt);
                blnRecursion = true;
                dtgChkSimulateAllVals.Checked = false;
                blnRecursion = false;
            }
        }

        /// <summary>
        /// Same pattern as AI1, applied to AI3_TARGET_MODE and the AI3 controls.
        /// </summary>
        private void dtgchkAI3IntTotRev_CheckStateChanged(object sender, EventArgs e)
        {
            bool blnChecked = dtgchkAI3IntTotRev.Checked;
            dtgLtuAnalogInput3.Enabled = blnChecked;
            dtgLcuAnalogInput3.Enabled = blnChecked;
            if (blnChecked)
            {
                FEXHelper.PutItemValue("AI3_TARGET_MODE", 0x10, DataType.UInt);
                CheckIfAllChecked();
            }
            else
            {
                FEXHelper.PutItemValue("AI3_TARGET_MODE", 0x08, DataType.UInt);
                blnRecursion = true;
                dtgChkSimulateAllVals.Checked = false;
                blnRecursion = false;
            }
        }

        /// <summary>
        /// Same pattern as AI1 for AI4. It also stores the checked state in
        /// objAlwaysView.blnAI4Mode, which other code can read.
        /// </summary>
        private void dtgchkAI4Diagnostics_CheckStateChanged(object sender, EventArgs e)
        {
            bool blnChecked = dtgchkAI4Diagnostics.Checked;
            dtgLtuAnalogInput4.Enabled = blnChecked;
            dtgLcuAnalogInput4.Enabled = blnChecked;
            if (blnChecked)
            {
                // blnAI4Mode is set before the item write and before the summary check.
                objAlwaysView.blnAI4Mode = true;
                FEXHelper.PutItemValue("AI4_TARGET_MODE", 0x10, DataType.UInt);
                CheckIfAllChecked();
            }
            else
            {
                objAlwaysView.blnAI4Mode = false;
                FEXHelper.PutItemValue("AI4_TARGET_MODE", 0x08, DataType.UInt);
                blnRecursion = true;
                dtgChkSimulateAllVals.Checked = false;
                blnRecursion = false;
            }
        }

        /// <summary>
        /// Same pattern as AI1, applied to TOT1_TARGET_MODE and the first totalizer controls.
        /// </summary>
        private void dtgchkTot1QFlowrate_CheckStateChanged(object sender, EventArgs e)
        {
            bool blnChecked = dtgchkTot1QFlowrate.Checked;
            dtgLtuTot1QFlowrate.Enabled = blnChecked;
            dtgLcuTotalizer1.Enabled = blnChecked;
            if (blnChecked)
            {
                FEXHelper.PutItemValue("TOT1_TARGET_MODE", 0x10, DataType.UInt);
                CheckIfAllChecked();
            }
            else
            {
                FEXHelper.PutItemValue("TOT1_TARGET_MODE", 0x08, DataType.UInt);
                blnRecursion = true;
                dtgChkSimulateAllVals.Checked = false;
                blnRecursion = false;
            }
        }

        /// <summary>
        /// Same pattern as AI1, applied to TOT2_TARGET_MODE and the second totalizer controls.
        /// </summary>
        private void dtgchkTot2QFlowrate_CheckStateChanged(object sender, EventArgs e)
        {
            bool blnChecked = dtgchkTot2QFlowrate.Checked;
            dtgLtuTot2QFlowrate.Enabled = blnChecked;
            dtgLcuTotalizer2.Enabled = blnChecked;
            if (blnChecked)
            {
                FEXHelper.PutItemValue("TOT2_TARGET_MODE", 0x10, DataType.UInt);
                CheckIfAllChecked();
            }
            else
            {
                FEXHelper.PutItemValue("TOT2_TARGET_MODE", 0x08, DataType.UInt);
                blnRecursion = true;
                dtgChkSimulateAllVals.Checked = false;
                blnRecursion = false;
            }
        }

        /// <summary>
        /// Same pattern as AI1, applied to AO_TARGET_MODE and the analog output controls.
        /// </summary>
        private void dtgchkAODensityAdjust_CheckStateChanged(object sender, EventArgs e)
        {
            bool blnChecked = dtgchkAODensityAdjust.Checked;
            dtgLtuAODensityAdjust.Enabled = blnChecked;
            dtgLcuAnalogOutput.Enabled = blnChecked;
            if (blnChecked)
            {
                FEXHelper.PutItemValue("AO_TARGET_MODE", 0x10, DataType.UInt);
                CheckIfAllChecked();
            }
            else
            {
                FEXHelper.PutItemValue("AO_TARGET_MODE", 0x08, DataType.UInt);
                blnRecursion = true;
                dtgChkSimulateAllVals.Checked = false;
                blnRecursion = false;
            }
        }

        /// <summary>
        /// Same pattern as AI1 for the digital input. It also mirrors the checked state into
        /// objAlwaysView.blnDIMode.
        /// </summary>
        private void dtgchkDIAlaramInfo_CheckStateChanged(object sender, EventArgs e)
        {
            bool blnChecked = dtgchkDIAlaramInfo.Checked;
            dtgLcuDigiInput.Enabled = blnChecked;
            dtgLcuDigitalInput.Enabled = blnChecked;
            if (blnChecked)
            {
                objAlwaysView.blnDIMode = true;
                FEXHelper.PutItemValue("DI_TARGET_MODE", 0x10, DataType.UInt);
                CheckIfAllChecked();
            }
            else
            {
                objAlwaysView.blnDIMode = false;
                FEXHelper.PutItemValue("DI_TARGET_MODE", 0x08, DataType.UInt);
                blnRecursion = true;
                dtgChkSimulateAllVals.Checked = false;
                blnRecursion = false;
            }
        }
       
        /// <summary>
        /// Same pattern as AI1 for the digital output. It also mirrors the checked state into
        /// objAlwaysView.blnDOMode.
        /// </summary>
        private void dtgchkDOCyclicControl_CheckStateChanged(object sender, EventArgs e)
        {
            bool blnChecked = dtgchkDOCyclicControl.Checked;
            dtgLcuDigiOutput.Enabled = blnChecked;
            dtgLcuDigitalOutput.Enabled = blnChecked;
            if (blnChecked)
            {
                objAlwaysView.blnDOMode = true;
                FEXHelper.PutItemValue("DO_TARGET_MODE", 0x10, DataType.UInt);
                CheckIfAllChecked();
            }
            else
            {
                objAlwaysView.blnDOMode = false;
                FEXHelper.PutItemValue("DO_TARGET_MODE", 0x08, DataType.UInt);
                blnRecursion = true;
                dtgChkSimulateAllVals.Checked = false;
                blnRecursion = false;
            }
        }

        #endregion

        #region "IContextHelp Implementation"
        /// <summary>
        /// Gives the context-help system a fixed topic id for this view, whatever state the
        /// controls are in.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return (int)HelpIdDefine.HID_Simulation;
            }
        }
        #endregion
        #region IResource Members

        /// <summary>
        /// With no objAlwaysView, the resource id itself is returned, so callers get the key as
        /// text rather than null.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return ResourceId;
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Only a value of true has any effect; false leaves the header and status bars as they
        /// are.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    // In MDI mode the header is cut down to its toolbar: the menu items are
                    // removed, and the status bar, help, print and one separator are hidden. The
                    // navigation button is set to checked while its menu item is set to unchecked.
                    // Both bars are tagged with the MDIView screen id.
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    this.dtgHeaderBar1.EnableIdentificationButton = false;
                    this.dtgStatusBar1.Visible = false;
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                    this.dtgHeaderBar1.CheckNavigationButton = true;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    this.dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                    dtgStatusBar1.Tag = (int)Screens.MDIView;
                    dtgHeaderBar1.Tag = (int)Screens.MDIView;
                   
                }
            }
        }

        /// <summary>
        /// Audit events are passed straight to objFDTManagerRef, with no check or change here.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// Parameter data-state updates are accepted and ignored.
        /// </summary>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        /// <summary>
        /// Returns null when objAlwaysView is absent; otherwise the lookup is passed on to it.
        /// </summary>
        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// Same null fallback as the image lookup, applied to icons.
        /// </summary>
        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            //no implementation required
        }

        #endregion

        /// <summary>
        /// A culture change reloads all localized texts through ApplyResources.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CustomEventArgs ca)
        {
            ApplyResources();
        }

        /// <summary>
        /// A user-level change re-applies access rules through CheckAccess.
        /// </summary>
        private void objAlwaysView_UserLevelUpdate(object sender, CustomEventArgs e)
        {
            CheckAccess();
        }

        /// <summary>
        /// Empty, so all three ref arguments come back to the caller unchanged.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose and only if they
            // exist. The base class is always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
