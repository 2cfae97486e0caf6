/*
 * Drives the setup, state and teardown of the simulation page. READ_SIMULATE is forced on
 * objAlwaysView, and its UpdateReadSimulation event runs UpdateSimulation on the UI thread. When
 * the device reports simulation on, that method sets the Simulation_Enabled item of each block
 * whose target mode is manual, commits the changes and unlocks the checkboxes. The checkbox
 * helpers write SIMULATION_MODE as 0, LOGIC_DO1 or FREQ_DO1, picking between the last two from
 * DIGITAL_OUTPUT_FUNCTION. SaveChanges commits edits through dtgCtrlItemHandler1 and queues a
 * write sequence when connected. Cleanup unhooks events, nulls the shared references and disposes
 * objSvItems.
 */
#region USING DIRECTIVES
using System;
using System.Drawing;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
#endregion

namespace FEX300PA
{
    public sealed partial class Simulation : UserControl, IDtmActiveXControl
    {
        #region SETUP SIMULATION
        /// <summary>
        /// Locks every simulation checkbox, including simulate-all, and all four DO1 inputs;
        /// EnableCheckBoxes undoes this, but it unlocks only one of the two DO1 input sets.
        /// </summary>
        private void DisableCheckBoxes()
        {
            dtgchkAI1QFlowRate.Enabled = false;
            dtgchkAI2IntTotFwd.Enabled = false;
            dtgchkAI3IntTotRev.Enabled = false;
            dtgchkAI4Diagnostics.Enabled = false;
            dtgchkTot1QFlowrate.Enabled = false;
            dtgchkTot2QFlowrate.Enabled = false;
            dtgchkAODensityAdjust.Enabled = false;
            dtgchkDIAlaramInfo.Enabled = false;
            dtgchkDOCyclicControl.Enabled = false;
            dtgChkSimulateAllVals.Enabled = false;
            dtgLTUFrqDO1.Enabled = false;
            dtgLTUMin.Enabled = false;
            dtgLTUMax.Enabled = false;
            dtgCboLogicDO1.Enabled = false;
        }

        /// <summary>
        /// Locks the value and status entry controls; SetExpandedStatus later enables the dtgLcu
        /// status combos one by one, following their checkboxes.
        /// </summary>
        private void DisableValueStatusControls()
        {
            dtgLtuAnalogInput1.Enabled = false;
            dtgLtuAnalogInput2.Enabled = false;
            dtgLtuAnalogInput3.Enabled = false;
            dtgLtuAnalogInput4.Enabled = false;
            dtgLtuAODensityAdjust.Enabled = false;
            dtgLtuTot1QFlowrate.Enabled = false;
            dtgLtuTot2QFlowrate.Enabled = false;
            dtgLcuDigiInput.Enabled = false;
            dtgLcuDigiOutput.Enabled = false;
            dtgLcuAnalogInput1.Enabled = false;
            dtgLcuAnalogInput2.Enabled = false;
            dtgLcuAnalogInput3.Enabled = false;
            dtgLcuAnalogInput4.Enabled = false;
            dtgLcuAnalogOutput.Enabled = false;
            dtgLcuDigitalInput.Enabled = false;
            dtgLcuDigitalOutput.Enabled = false;
            dtgLcuTotalizer1.Enabled = false;
            dtgLcuTotalizer2.Enabled = false;
        }

        private void EnableCheckBoxes()
        {
            dtgChkSimulateAllVals.Enabled = true;
            dtgchkAI1QFlowRate.Enabled = true;
            dtgchkAI2IntTotFwd.Enabled = true;
            dtgchkAI3IntTotRev.Enabled = true;
            dtgchkAI4Diagnostics.Enabled = true;
            dtgchkTot1QFlowrate.Enabled = true;
            dtgchkTot2QFlowrate.Enabled = true;
            dtgchkAODensityAdjust.Enabled = true;
            dtgchkDIAlaramInfo.Enabled = true;
            dtgchkDOCyclicControl.Enabled = true;
            // The zero start value is needed because the item is read through a ref argument.
            int intSelMode = 0;
            objSvItems.GetItemCurrentUIntValue("DIGITAL_OUTPUT_FUNCTION", ref intSelMode);
            grpDigitalOutputSiml.Enabled = true;
            // Logic function enables only the logic combo; any other function enables frequency,
            // min and max and locks the combo, so only one DO1 input set is usable at a time.
            if (intSelMode == DTMConstants.FUNCTION_DO) //LOGIC
            {
                dtgLTUFrqDO1.Enabled = false;
                dtgLTUMin.Enabled = false;
                dtgLTUMax.Enabled = false;
                dtgCboLogicDO1.Enabled = true;
            }
            else
            {
                dtgLTUFrqDO1.Enabled = true;
                dtgLTUMin.Enabled = true;
                dtgLTUMax.Enabled = true;
                dtgCboLogicDO1.Enabled = false;
            }
        }

        private void GUIStructuring()
        {
            //disable controls until simulation mode is set
            chkSimulationMode.Checked = false;
            // Fixed pixel size of the page and width of the navigation pane; BuildTreeStructure
            // may still collapse that pane.
            this.Size = new Size(758, 644);
            splitContainer1.SplitterDistance = 159;
        }

        //start sequence from always view to read simulation status
        private void ReadSimulate()
        {
            // Removing before adding keeps exactly one subscription when ReadSimulate runs again;
            // without it each call would add a handler and UpdateSimulation would run once per
            // extra subscription.
            objAlwaysView.UpdateReadSimulation -= new EventHandler<UpdateAdjustSetValuesArgs>(objAlwaysView_UpdateReadSimulation);
            objAlwaysView.UpdateReadSimulation += new EventHandler<UpdateAdjustSetValuesArgs>(objAlwaysView_UpdateReadSimulation);
            // The result does not come back from this call; it arrives later through the
            // UpdateReadSimulation event hooked above.
            objAlwaysView.ForceSequence("READ_SIMULATE");
        }

        /// <summary>
        /// The event can be raised off the UI thread, so it is marshalled with BeginInvoke, which
        /// queues UpdateSimulation and returns without waiting for it.
        /// </summary>
        private void objAlwaysView_UpdateReadSimulation(object sender, UpdateAdjustSetValuesArgs e)
        {
            //to ensure thread safe access
            if (InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(UpdateSimulation);
                BeginInvoke(mi);
            }
            else
                UpdateSimulation();
        }
        //whether to display simulation status or not
        private void UpdateSimulation()
        {
            //update GUI for simulation mode
            if (CheckIfSimulationOn())
            {
                // The flag is raised before chkSimulationMode is ticked by code, and this method
                // does not clear it again.
                blnNoWarningMsg = true;
                chkSimulationMode.Checked = true;
                // Every block below follows one pattern: read its target mode and, only if it
                // equals MODE_MANUAL, set its Simulation_Enabled item true; blocks in other modes
                // are left unchanged and never set false.
                double dblTargetMode;
                // AI1
                FEXHelper.GetItemUIntValue("AI1_TARGET_MODE", true, out dblTargetMode);
                if (dblTargetMode == Constants.MODE_MANUAL)
                {
                    FEXHelper.PutItemValue("AI1_Simulation_Enabled", true, DataType.Boolean);
                }
                // AI2
                FEXHelper.GetItemUIntValue("AI2_TARGET_MODE", true, out dblTargetMode);
                if (dblTargetMode == Constants.MODE_MANUAL)
                {
                    FEXHelper.PutItemValue("AI2_Simulation_Enabled", true, DataType.Boolean);
                }
                // AI3
                FEXHelper.GetItemUIntValue("AI3_TARGET_MODE", true, out dblTargetMode);
                if (dblTargetMode == Constants.MODE_MANUAL)
                {
                    FEXHelper.PutItemValue("AI3_Simulation_Enabled", true, DataType.Boolean);
                }
                // AI4
                FEXHelper.GetItemUIntValue("AI4_TARGET_MODE", true, out dblTargetMode);
                if (dblTargetMode == Constants.MODE_MANUAL)
                {
                    FEXHelper.PutItemValue("AI4_Simulation_Enabled", true, DataType.Boolean);
                }
                // TOTAL1
                FEXHelper.GetItemUIntValue("TOT1_TARGET_MODE", true, out dblTargetMode);
                if (dblTargetMode == Constants.MODE_MANUAL)
                {
                    // The two totalizers use item names with an extra SIMULATE part, unlike the
                    // other blocks.
                    FEXHelper.PutItemValue("TOT1_SIMULATE_Simulation_Enabled", true, DataType.Boolean);
                }
                // TOTAL2
                FEXHelper.GetItemUIntValue("TOT2_TARGET_MODE", true, out dblTargetMode);
                if (dblTargetMode == Constants.MODE_MANUAL)
                {
                    FEXHelper.PutItemValue("TOT2_SIMULATE_Simulation_Enabled", true, DataType.Boolean);
                }
                // AO
                FEXHelper.GetItemUIntValue("AO_TARGET_MODE", true, out dblTargetMode);
                if (dblTargetMode == Constants.MODE_MANUAL)
                {
                    FEXHelper.PutItemValue("AO_Simulation_Enabled", true, DataType.Boolean);
                }
                // DO
                FEXHelper.GetItemUIntValue("DO_TARGET_MODE", true, out dblTargetMode);
                if (dblTargetMode == Constants.MODE_MANUAL)
                {
                    FEXHelper.PutItemValue("DO_Simulation_Enabled", true, DataType.Boolean);
                }
                // DI
                FEXHelper.GetItemUIntValue("DI_TARGET_MODE", true, out dblTargetMode);
                if (dblTargetMode == Constants.MODE_MANUAL)
                {
                    FEXHelper.PutItemValue("DI_Simulation_Enabled", true, DataType.Boolean);
                }

                // Writes the puts queued above through the item handler, then unlocks the
                // checkboxes; when simulation is off nothing here runs and the page stays as
                // GUIStructuring left it.
                dtgCtrlItemHandler1.CommitDataChanges();
                EnableCheckBoxes();
            }
        }

        private void BuildTreeStructure()
        {
            // Fills radTreeView1 with the Simulation structure; an empty tree returns at once,
            // which also skips ApplyResources and making the control visible.
            FEXHelper.MakeTree(ref radTreeView1, "Simulation");
            dtgHeaderBar1.CheckNavigationButton = false;

            if (radTreeView1.Nodes.Count == 0)
                return;

            // When the root has children, it is bolded, selected and expanded, the navigation pane
            // is collapsed and the header bar's navigation and identification buttons are switched
            // off.
            if (radTreeView1.Nodes[0].Nodes.Count > 0)
            {
                radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                radTreeView1.Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = false;
                dtgHeaderBar1.CheckIdentificationButton = false;
                splitContainer1.Panel1Collapsed = true;
                radTreeView1.ExpandAll();
            }
            // The root caption is localized whether or not it has children.
            radTreeView1.Nodes[0].Text = objAlwaysView.LoadResString("SIMULATION");

            ApplyResources();
            this.Visible = true;
        }

        private void CloseGUI()
        {
            // With simulation on, the user must confirm: OK switches simulation off, sets
            // blnClosed and closes the view, while Cancel leaves the view open and simulation
            // running; with simulation off it closes straight away.
            if (CheckIfSimulationOn())
            {
                if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_TRM_SIMULATION"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0) == DialogResult.OK)
                {
                    SwitchOffSimulation();
                    blnClosed = true;
                    objSvItems.CloseActivex(strInvokeID);
                }
            }
            else
            {
                objSvItems.CloseActivex(strInvokeID);
            }
        }

        //adjusting size of few controls
        private void AdjustControlsSize()
        {
            // The two digital combos take the configuration width, the other status and value
            // controls take the simulation widths, and the logic combo gets a fixed 180.
            dtgLcuDigiInput.ComboWidth = DTMConstants.COMBO_WIDTH_CONFGN;
            dtgLcuDigiOutput.ComboWidth = DTMConstants.COMBO_WIDTH_CONFGN;

            dtgLtuAnalogInput1.TextWidth = DTMConstants.TEXT_WIDTH_SIMLN;
            dtgLtuAnalogInput2.TextWidth = DTMConstants.TEXT_WIDTH_SIMLN;
            dtgLtuAnalogInput3.TextWidth = DTMConstants.TEXT_WIDTH_SIMLN;
            dtgLtuAnalogInput4.TextWidth = DTMConstants.TEXT_WIDTH_SIMLN;
            dtgLtuAODensityAdjust.TextWidth = DTMConstants.TEXT_WIDTH_SIMLN;
            dtgLtuTot1QFlowrate.TextWidth = DTMConstants.TEXT_WIDTH_SIMLN;
            dtgLtuTot2QFlowrate.TextWidth = DTMConstants.TEXT_WIDTH_SIMLN;

            dtgLcuAnalogInput1.ComboWidth = DTMConstants.COMBO_WIDTH_SIMLN;
            dtgLcuAnalogInput2.ComboWidth = DTMConstants.COMBO_WIDTH_SIMLN;
            dtgLcuAnalogInput3.ComboWidth = DTMConstants.COMBO_WIDTH_SIMLN;
            dtgLcuAnalogInput4.ComboWidth = DTMConstants.COMBO_WIDTH_SIMLN;
            dtgLcuTotalizer1.ComboWidth = DTMConstants.COMBO_WIDTH_SIMLN;
            dtgLcuTotalizer2.ComboWidth = DTMConstants.COMBO_WIDTH_SIMLN;
            dtgLcuAnalogOutput.ComboWidth = DTMConstants.COMBO_WIDTH_SIMLN;
            dtgLcuDigitalInput.ComboWidth = DTMConstants.COMBO_WIDTH_SIMLN;
            dtgLcuDigitalOutput.ComboWidth = DTMConstants.COMBO_WIDTH_SIMLN;

            //Logic
            dtgCboLogicDO1.ComboWidth = 180;
        }
        //updating the language strings
        private void ApplyResources()
        {
            // Once Cleanup has nulled objAlwaysView, no text is changed here.
            if (objAlwaysView != null)
            {
                #region User Controls
                //form header area
                lblWindowTextName.Text = objAlwaysView.LoadResString("FEX_Simulation");
                grpFBOutputSimulation.Text = objAlwaysView.LoadResString("FEX_OUTPUTSIMULATION");
                grpDigitalOutputSiml.Text = objAlwaysView.LoadResString("FEX_DIGITALOUTPUTSIML");
                chkSimulationMode.Text = objAlwaysView.LoadResString("DTM_SIMULATION_ONOFF");
                dtgChkSimulateAllVals.Text = objAlwaysView.LoadResString("FEX_SimulateAllValues");
                dtgchkAI1QFlowRate.CheckBoxText = objAlwaysView.LoadResString("FEX_AI1QFlowRate");
                dtgchkAI2IntTotFwd.CheckBoxText = objAlwaysView.LoadResString("FEX_AI2IntTotFwd");
                dtgchkAI3IntTotRev.CheckBoxText = objAlwaysView.LoadResString("FEX_AI3IntTotRev");
                dtgchkAI4Diagnostics.CheckBoxText = objAlwaysView.LoadResString("FEX_AI4Diagnostics");
                dtgchkTot1QFlowrate.CheckBoxText = objAlwaysView.LoadResString("FEX_Tot1QFlowrate");
                dtgchkTot2QFlowrate.CheckBoxText = objAlwaysView.LoadResString("FEX_Tot2QFlowrate");
                dtgchkAODensityAdjust.CheckBoxText = objAlwaysView.LoadResString("FEX_AODensityAdjust");
                dtgchkDIAlaramInfo.CheckBoxText = objAlwaysView.LoadResString("FEX_DIAlarmInfo");
                dtgchkDOCyclicControl.CheckBoxText = objAlwaysView.LoadResString("FEX_DOCyclicControl");
                dtgLTUFrqDO1.CaptionLabel = objAlwaysView.LoadResString("FEX_SIMFrqOnDo2");
                dtgCboLogicDO1.CaptionLabel = objAlwaysView.LoadResString("FEX_LogicInDo2");
                dtgLTUMin.CaptionLabel = objAlwaysView.LoadResString("FEX_Min");
                dtgLTUMax.CaptionLabel = objAlwaysView.LoadResString("FEX_Max");
                // Button captions come from FEXHelper resources instead of objAlwaysView;
                // ShowButton1 to 4 in UpdateGuiForUserLevel map to OK, Cancel, Apply and Close.
                dtgButtonControl1.Button1Text = FEXHelper.GetTextFromResource("DTGBUTTONCONTROL_OK");
                dtgButtonControl1.Button2Text = FEXHelper.GetTextFromResource("DTGBUTTONCONTROL_CANCEL");
                dtgButtonControl1.Button3Text = FEXHelper.GetTextFromResource("DTGBUTTONCONTROL_APPLY");
                dtgButtonControl1.Button4Text = FEXHelper.GetTextFromResource("DTGBUTTONCONTROL_CLOSE");

                #endregion
            }
        }
        /// <summary>
        /// To handle data saving in online mode, continuous mode
        /// </summary>
        private void SaveChanges()
        {
            try
            {
                // The handler's overall state picks the action; states not listed, and
                // DSTATE_INTERMEDIATE, change nothing.
                switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
                {
                    case DataState.DSTATE_INVALID:
                        //Some controls still contain invalid data. Are you sure you want to write to the device
                        if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("MBOX_INVALID_DATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("INVALID_DATA"), "", 0) == DialogResult.Yes)
                        {
                            // Answering Yes discards the pending edits in the handler; No leaves
                            // them pending as they were.
                            dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                        break;
                    case DataState.DSTATE_MODIFIED:
                        //write it into the change table in case of change
                        if (objAlwaysView.IsConnected)
                        {
                            // Changes are committed before the sequence is queued; the full
                            // WRITE_SIMULATE is used when expanded status is shown, otherwise
                            // WRITE_SIMULATE_COND_STATUS.
                            dtgCtrlItemHandler1.CommitDataChanges();
                            enmErrorCode = GeneralCodes.OK;
                            if (blnExpandedStatus)
                                objAlwaysView.StartSequenceInQueue("WRITE_SIMULATE");
                            else
                                objAlwaysView.StartSequenceInQueue("WRITE_SIMULATE_COND_STATUS");
                        }
                        else
                            dtgCtrlItemHandler1.CommitDataChanges();
                        // Offline, the changes are only committed and no device sequence is
                        // queued.
                        break;
                    case DataState.DSTATE_INTERMEDIATE:
                        // Do nothing
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught and traced here; any other exception
                // propagates to the caller.
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// For error message
        /// </summary>
        private void CloseOnError(Exception ex, string messageID)
        {
            // The message is shown before the view is closed through the cancel handler, and the
            // exception is logged last.
            objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Information, objAlwaysView.LoadResString(messageID));
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
        }

        //handling menu options

        // -------------------------- Show Header Bar (ToolBar, Menu, etc.) ------------------------------
        private void ShowHeaderBar()
        {
            // Four cases: toolbar and identification checked sets ShowMenuAndIdent false; toolbar
            // only sets ShowMenuAndTool; neither sets ShowOnlyMenuBar; identification only sets
            // ShowMenuAndIdent true.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                else
                    dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                else
                    dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        private void Cleanup()
        {
            try
            {
                // A second call skips the unregistering block, and objSvItems is already null by
                // then, so the finally block does nothing either.
                if (blnDisposed)
                    return;
                if (objRegUnReg != null)
                    objRegUnReg.UnRegister();
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                // The three event handlers are removed while objAlwaysView is still set, so the
                // view stops getting callbacks before the reference is dropped.
                objAlwaysView.UpdateReadSimulation -= new EventHandler<UpdateAdjustSetValuesArgs>(objAlwaysView_UpdateReadSimulation);
                objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_OnCultureChanged);
                objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(objAlwaysView_FDTLockStatus);
                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                // If an exception is thrown before this point, blnDisposed stays false and a later
                // call runs the block again.
                blnDisposed = true;
                objDlg = null;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs whether or not the try block threw: unregisters this view from the item
                // manager, disposes objSvItems and nulls it so repeated calls skip this.
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView((IView)this);
                    objSvItems.Dispose();

                    objSvItems = null;
                }
            }
        }
        #endregion

        #region ENABLE_SIMULATION_CHECKBOXES
        /// <summary>
        /// To show or hide the navigation panel
        /// </summary>
        private void ShowNavigation(bool Show)
        {
            // Collapsing Panel1 hides the navigation tree; false collapses it and true shows it.
            if (Show == false)
                splitContainer1.Panel1Collapsed = true;
            else
                splitContainer1.Panel1Collapsed = false;
        }
        /// <summary>
        /// Method for checking if all checkbox are unchecked, then simulation mode will be turned off
        /// </summary>
        private void CheckIfAllUnchecked()
        {
            // Writes SIMULATION_MODE 0 only when none of the nine block checkboxes is ticked; with
            // any one ticked nothing is written. The simulate-all box is not part of the test.
            if (dtgchkAI1QFlowRate.Checked || dtgchkAI2IntTotFwd.Checked || dtgchkAI3IntTotRev.Checked || dtgchkAI4Diagnostics.Checked || dtgchkTot1QFlowrate.Checked || dtgchkTot2QFlowrate.Checked || dtgchkAODensityAdjust.Checked || dtgchkDIAlaramInfo.Checked || dtgchkDOCyclicControl.Checked)
            {
            }
            else
            {
                FEXHelper.PutItemValue("SIMULATION_MODE", 0, DataType.UInt);
            }
        }
        /// <summary>
        /// Method for checking if all checkbox are checked, then all values will be simulated
        /// </summary>
        private void CheckIfAllChecked()
        {
            // Only when all nine are ticked: the simulate-all box is ticked and the mode is set to
            // LOGIC_DO1 or FREQ_DO1 by the DO function. Otherwise nothing happens, and the
            // simulate-all box is not cleared here.
            if (dtgchkAI1QFlowRate.Checked && dtgchkAI2IntTotFwd.Checked && dtgchkAI3IntTotRev.Checked && dtgchkAI4Diagnostics.Checked && dtgchkTot1QFlowrate.Checked && dtgchkTot2QFlowrate.Checked && dtgchkAODensityAdjust.Checked && dtgchkDIAlaramInfo.Checked && dtgchkDOCyclicControl.Checked)
            {
                int intSelMode = 0;
                objSvItems.GetItemCurrentUIntValue("DIGITAL_OUTPUT_FUNCTION", ref intSelMode);
                dtgChkSimulateAllVals.Checked = true;
                if (intSelMode == DTMConstants.FUNCTION_DO) //LOGIC
                    FEXHelper.PutItemValue("SIMULATION_MODE", DTMConstants.LOGIC_DO1, DataType.UInt);
                else
                    FEXHelper.PutItemValue("SIMULATION_MODE", DTMConstants.FREQ_DO1, DataType.UInt);
            }
        }
        /// <summary>
        /// Method for changing status of controls based on Userlevel and FDTlock
        /// </summary>
        private void UpdateGuiForUserLevel()
        {
            // A sufficient user level with no FDT lock shows OK, Cancel and Apply and hides Close;
            // otherwise only Close is shown.
            if (blnUserlevel && !blnFdtLocked)
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
            }
            else
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
            }
        }
        /// <summary>
        /// Method for checking simulation status
        /// </summary>
        private void UpdateSimulationValue()
        {
            int intSelMode = 0;
            objSvItems.GetItemCurrentUIntValue("SIMULATION_MODE", ref intSelMode);

            // Mode 0 locks both simulation group boxes; any non-zero mode unlocks both.
            if (intSelMode == 0)
            {
                grpFBOutputSimulation.Enabled = false;
                grpDigitalOutputSiml.Enabled = false;
            }
            else
            {
                grpFBOutputSimulation.Enabled = true;
                grpDigitalOutputSiml.Enabled = true;
            }
        }
        /// <summary>
        /// Method for enabling/disabling function block based on digital output function and simulation_mode
        /// </summary>
        private void UpdateFuncBlocks()
        {
            int intSelMode = 0;
            objSvItems.GetItemCurrentUIntValue("DIGITAL_OUTPUT_FUNCTION", ref intSelMode);

            int wOutMode = 0;
            objSvItems.GetItemCurrentUIntValue("SIMULATION_MODE", ref wOutMode);

            // Example: with SIMULATION_MODE at FREQ_DO1 and the function changed to FUNCTION_DO,
            // the mode is rewritten to LOGIC_DO1 and the logic combo is unlocked.
            if (intSelMode == DTMConstants.FUNCTION_DO)//LOGIC
            {
                // With mode 0 nothing changes in either branch, so the DO controls keep their
                // previous state and simulation stays off.
                if (wOutMode != 0)
                {
                    dtgLTUFrqDO1.Enabled = false;
                    dtgLTUMin.Enabled = false;
                    dtgLTUMax.Enabled = false;
                    dtgCboLogicDO1.Enabled = true;
                    FEXHelper.PutItemValue("SIMULATION_MODE", DTMConstants.LOGIC_DO1, DataType.UInt);
                }
            }
            else
            {
                if (wOutMode != 0)
                {
                    dtgLTUFrqDO1.Enabled = true;
                    dtgLTUMin.Enabled = true;
                    dtgLTUMax.Enabled = true;
                    dtgCboLogicDO1.Enabled = false;
                    FEXHelper.PutItemValue("SIMULATION_MODE", DTMConstants.FREQ_DO1, DataType.UInt);
                }
            }
        }
        #endregion
        #region SIMULATE_EXPANDED_STATUS
        /// <summary>
        /// To set controls in Expanded Status
        /// </summary>
        private void SetExpandedStatus()
        {
            //For the Database level supervisor
            if (objAlwaysView.UserLevel == SV4USER.DATABASE_SUPERVISOR || objAlwaysView.UserLevel == SV4USER.APPLICATION_DEVELOPER)
            {
                // Each status control goes through the same three steps: UnRegister, rename to its
                // status item, then Register with objAppletItemManager. The rename falls between
                // the two calls, so the control is bound again under the new name. Afterwards
                // objRegUnReg points at dtgLcuTotalizer2, which Cleanup unregisters.
                objRegUnReg = dtgLcuAnalogInput1;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuAnalogInput1.ObjectNameCombo = "AI1.OUT_status_read";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuAnalogInput2;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuAnalogInput2.ObjectNameCombo = "AI2.OUT_status_read";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuAnalogInput3;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuAnalogInput3.ObjectNameCombo = "AI3.OUT_status_read";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuAnalogInput4;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuAnalogInput4.ObjectNameCombo = "AI4.OUT_status_read";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuAnalogOutput;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuAnalogOutput.ObjectNameCombo = "AO.OUT_status_read";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuDigitalInput;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuDigitalInput.ObjectNameCombo = "DI.OUT_D_status";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuDigitalOutput;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuDigitalOutput.ObjectNameCombo = "DO1.OUT_D_status";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuTotalizer1;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuTotalizer1.ObjectNameCombo = "TOT1.TOTAL_status_read";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                objRegUnReg = dtgLcuTotalizer2;
                enmErrorCode = objRegUnReg.UnRegister();
                dtgLcuTotalizer2.ObjectNameCombo = "TOT2.TOTAL_status_read";
                enmErrorCode = objRegUnReg.Register(objAppletItemManager, this);

                //enabling/disabling controls
                dtgLcuAnalogInput1.Enabled = dtgchkAI1QFlowRate.Checked;
                dtgLcuAnalogInput2.Enabled = dtgchkAI2IntTotFwd.Checked;
                dtgLcuAnalogInput3.Enabled = dtgchkAI3IntTotRev.Checked;
                dtgLcuAnalogInput4.Enabled = dtgchkAI4Diagnostics.Checked;
                dtgLcuAnalogOutput.Enabled = dtgchkAODensityAdjust.Checked;
                dtgLcuDigitalInput.Enabled = dtgchkDIAlaramInfo.Checked;
                dtgLcuDigitalOutput.Enabled = dtgchkDOCyclicControl.Checked;
                dtgLcuTotalizer1.Enabled = dtgchkTot1QFlowrate.Checked;
                dtgLcuTotalizer2.Enabled = dtgchkTot2QFlowrate.Checked;

                // enmErrorCode is overwritten by every call above, so only the final Register
                // result is tested here.
                if (enmErrorCode != GeneralCodes.OK)
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Error in SetExpandedStatus");
            }

        }
        #endregion
    }
}
