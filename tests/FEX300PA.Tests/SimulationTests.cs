/*
 * Tests the Simulation view, opened through the DTM. Each test starts its own DTM, writes device
 * values, opens the view in a newly shown window and drives the view's private fields through
 * reflection on the Simulation type. Assertions tell the device (objDevice.Read, which Apply
 * writes) apart from the view's dataset (Dataset and SetDataset). Some tests also check the DTM's
 * lstEvents and dicViews. An answer for a confirmation dialog is queued on Dlg.queAnswers before
 * the action that asks.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace FEX300PA.Tests
{
    /// <summary>
    /// The Simulation view's jobs, with the view opened as the frame opens it.
    /// </summary>
    public class SimulationTests
    {
        /// <summary>
        /// The nine block prefixes. Each has a "_TARGET_MODE" value that simulating all values and
        /// Apply are expected to set to 16.
        /// </summary>
        private static readonly string[] arrstrBlocks = { "AI1", "AI2", "AI3", "AI4", "TOT1", "TOT2", "AO", "DI", "DO" };

        [Fact]
        public void Open_ReadsTheDeviceAndTicksTheSimulatedBlocks()
        {
            GenericDtm objDtm = DtmHost.Start();
            // These values are written before the view opens, so opening reads them. The test
            // expects the simulation box, the AI1 and TOT1 ticks and the TOT1 status of 64 to
            // follow from them.
            objDtm.objDevice.Write("SIMULATION_MODE", 6.0);
            objDtm.objDevice.Write("AI1_TARGET_MODE", 16.0);
            objDtm.objDevice.Write("TOT1_TARGET_MODE", 16.0);
            objDtm.objDevice.Write("TOT1.TOTAL_status_read", 64.0);
            Control objView = Open(objDtm);
            Assert.Equal(2, Get<Telerik.WinControls.UI.RadTreeView>(objView, "radTreeView1").Nodes[0].Nodes.Count);
            Assert.True(Get<CheckBox>(objView, "chkSimulationMode").Checked);
            Assert.True(Get<DTGCheckBox>(objView, "dtgchkAI1QFlowRate").Checked);
            Assert.True(Get<DTGCheckBox>(objView, "dtgchkTot1QFlowrate").Checked);
            Assert.False(Get<DTGCheckBox>(objView, "dtgchkAI2IntTotFwd").Checked);
            Assert.True(Get<DTGLabelTextUnit>(objView, "dtgLtuAnalogInput1").Enabled);
            Assert.Equal(64, Get<DTGLblCmbUnit>(objView, "dtgLcuTotalizer1").SelectedValue);
        }

        [Theory]
        [InlineData(SV4USER.SV4USER_PROTECTED, false, true)]
        [InlineData(SV4USER.Maintenance, false, false)]
        [InlineData(SV4USER.Service, true, false)]
        public void Open_UserLevelAndLockGateTheEditing(SV4USER enmLevel, bool blnLocked, bool blnEditing)
        {
            GenericDtm objDtm = DtmHost.Start();
            objDtm.SetUserLevel(enmLevel);
            objDtm.SetLocked(blnLocked);
            Control objView = Open(objDtm);
            DTGButtonControl objButtons = Get<DTGButtonControl>(objView, "dtgButtonControl1");
            // Editing means the first three buttons are shown and the fourth is hidden. In the
            // three cases, only the unlocked protected user may edit. Maintenance level alone, or
            // service level while locked, each prevent editing.
            Assert.Equal(blnEditing, objButtons.ShowButton1 && objButtons.ShowButton2 && objButtons.ShowButton3);
            Assert.Equal(!blnEditing, objButtons.ShowButton4);
            Assert.Equal(blnEditing, Get<CheckBox>(objView, "chkSimulationMode").Enabled);
        }

        [Fact]
        public void SimulationMode_AsksThenSwitchesOnForLogicAndOffWithTheDefaults()
        {
            GenericDtm objDtm = DtmHost.Start();
            objDtm.objDevice.Write("DIGITAL_OUTPUT_FUNCTION", 3.0);
            Control objView = Open(objDtm);
            CheckBox chkMode = Get<CheckBox>(objView, "chkSimulationMode");
            // Answering No to the question keeps the box unticked and leaves the dataset value at
            // 0.
            Dlg.queAnswers.Enqueue(DialogResult.No);
            chkMode.Checked = true;
            Assert.False(chkMode.Checked);
            Assert.Equal(0.0, objDtm.Dataset("SIMULATION_MODE"));

            // The second tick has no queued No. With the digital output function 3 written, the
            // mode is expected to become 8 rather than the 6 that Apply writes without it.
            chkMode.Checked = true;
            Assert.Equal(8.0, objDtm.Dataset("SIMULATION_MODE"));
            Assert.True(Get<DTGCheckBox>(objView, "dtgchkAI1QFlowRate").Enabled);
            objDtm.SetDataset("AI1.OUT_value_read", 5.0f);
            // Switching off is expected to reset both the mode and the AI1 output that was set in
            // the dataset to 0.
            chkMode.Checked = false;
            Assert.Equal(0.0, objDtm.Dataset("SIMULATION_MODE"));
            Assert.Equal(0.0f, objDtm.Dataset("AI1.OUT_value_read"));
            Assert.False(Get<DTGCheckBox>(objView, "dtgchkAI1QFlowRate").Enabled);
        }

        [Fact]
        public void Blocks_TickTheirTargetModesAndTheDigitalOutputFollowsItsFunction()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objView = Open(objDtm);
            Get<CheckBox>(objView, "chkSimulationMode").Checked = true;
            DTGCheckBox chkAI1 = Get<DTGCheckBox>(objView, "dtgchkAI1QFlowRate");
            // Ticking a block sets its target mode to 16, and unticking it sets the mode to 8 and
            // disables the block's value field.
            chkAI1.Checked = true;
            Assert.Equal(16.0, objDtm.Dataset("AI1_TARGET_MODE"));
            Assert.True(Get<DTGLblCmbUnit>(objView, "dtgLcuAnalogInput1").Enabled);
            chkAI1.Checked = false;
            Assert.Equal(8.0, objDtm.Dataset("AI1_TARGET_MODE"));
            Assert.False(Get<DTGLabelTextUnit>(objView, "dtgLtuAnalogInput1").Enabled);

            Get<CheckBox>(objView, "dtgChkSimulateAllVals").Checked = true;
            Assert.All(arrstrBlocks, strBlock => Assert.Equal(16.0, objDtm.Dataset(strBlock + "_TARGET_MODE")));
            Assert.True(Get<DTGLabelTextUnit>(objView, "dtgLTUFrqDO1").Enabled);
            // The function is changed in the dataset after opening, and the digital output's
            // frequency field gives way to its logic combo.
            objDtm.SetDataset("DIGITAL_OUTPUT_FUNCTION", 3.0);
            Assert.False(Get<DTGLabelTextUnit>(objView, "dtgLTUFrqDO1").Enabled);
            Assert.True(Get<DTGLblCmbUnit>(objView, "dtgCboLogicDO1").Enabled);
            Assert.Equal(8.0, objDtm.Dataset("SIMULATION_MODE"));
        }

        [Fact]
        public void Apply_WritesTheSimulatedValuesToTheDevice()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objView = Open(objDtm);
            Get<CheckBox>(objView, "chkSimulationMode").Checked = true;
            Get<CheckBox>(objView, "dtgChkSimulateAllVals").Checked = true;
            // The text goes into the inner text box, as typed input would.
            Get<DTGLabelTextUnit>(objView, "dtgLtuAnalogInput1").Controls.OfType<TextBox>().Single().Text = "12.5";
            Click(objView, "Apply");
            // Assert.Contains on a list matches whole entries, so this plain sequence name is
            // distinct from the condensed-status one.
            Assert.Contains("Sequence request WRITE_SIMULATE", objDtm.lstEvents);
            Assert.Equal(6.0, objDtm.objDevice.Read("SIMULATION_MODE"));
            Assert.All(arrstrBlocks, strBlock => Assert.Equal(16.0, objDtm.objDevice.Read(strBlock + "_TARGET_MODE")));
            Assert.Equal(12.5f, objDtm.objDevice.Read("AI1.OUT_value_read"));
        }

        [Fact]
        public void Apply_WithCondensedStatusWritesTheCondensedSequence()
        {
            // The feature values are written before Connect, so the connection sees them. Apply is
            // then expected to request the condensed-status sequence instead of the plain one.
            GenericDtm objDtm = DtmHost.Start(1, false);
            objDtm.objDevice.Write("PB__FEATURE__Enabled", new int[] { 1, 0, 0, 0 });
            objDtm.Connect(true);
            Control objView = Open(objDtm);
            Get<CheckBox>(objView, "chkSimulationMode").Checked = true;
            Get<CheckBox>(objView, "dtgChkSimulateAllVals").Checked = true;
            Click(objView, "Apply");
            Assert.Contains("Sequence request WRITE_SIMULATE_COND_STATUS", objDtm.lstEvents);
            Assert.DoesNotContain("Sequence request WRITE_SIMULATE", objDtm.lstEvents);
            Assert.Equal(16.0, objDtm.objDevice.Read("TOT2_TARGET_MODE"));
        }

        [Fact]
        public void Close_WithSimulationOnAsksSwitchesItOffAndCloses()
        {
            GenericDtm objDtm = DtmHost.Start();
            objDtm.objDevice.Write("SIMULATION_MODE", 6.0);
            objDtm.objDevice.Write("AI1_TARGET_MODE", 16.0);
            objDtm.objDevice.Write("AI1.OUT_value_read", 12.5f);
            Control objView = Open(objDtm);
            // The dialog list is cleared so that only the texts shown on closing are checked.
            Dlg.lstShown.Clear();
            Click(objView, "Cancel");
            Assert.Contains(Dlg.lstShown, strText => strText.Contains("will be switched off"));
            Assert.Equal(0.0, objDtm.objDevice.Read("SIMULATION_MODE"));
            Assert.Equal(8.0, objDtm.objDevice.Read("AI1_TARGET_MODE"));
            Assert.Equal(0.0f, objDtm.objDevice.Read("AI1.OUT_value_read"));
            Assert.Empty(objDtm.dicViews);
        }

        [Fact]
        public void ReleaseOfTheCommunication_ClosesTheView()
        {
            GenericDtm objDtm = DtmHost.Start();
            Open(objDtm);
            // Raising this private dataset flag is expected to close the view.
            objDtm.SetDataset("&&private&&PreparetoReleaseComm", true);
            Assert.Empty(objDtm.dicViews);
        }

        [Fact]
        public void PrintButton_OpensThePrintViewOfTheWindow()
        {
            Control objView = Open(DtmHost.Start());
            Get<DTGHeaderBar>(objView, "dtgHeaderBar1").HeaderBarToolStripPrintButton.PerformClick();
            // Single throws unless exactly one open window has a title starting with "Print - ".
            // Closing it keeps the window from outliving the test.
            Form frmPrint = Application.OpenForms.Cast<Form>().Single(frmForm => frmForm.Text.StartsWith("Print - "));
            frmPrint.Close();
        }

        /// <summary>
        /// Opens the view as the frame does, in a shown window.
        /// </summary>
        private static Control Open(GenericDtm objDtm)
        {
            Control objView = objDtm.OpenView("FEX300PA.Simulation");
            // Each call creates and shows a new window.
            Form frmWindow = new Form();
            frmWindow.Controls.Add(objView);
            frmWindow.Show();
            return objView;
        }

        private static T Get<T>(Control objView, string strField)
        {
            // Fields are looked up on Simulation itself, not on the runtime type. A missing name
            // makes GetField return null and throws a NullReferenceException here.
            return (T)typeof(Simulation).GetField(strField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objView);
        }

        /// <summary>
        /// Clicks the button of the view's button row that shows the text.
        /// </summary>
        private static void Click(Control objView, string strText)
        {
            // The buttons sit in the first child of the button row. Single throws unless exactly
            // one button shows the text, such as "Apply" or "Cancel".
            Get<DTGButtonControl>(objView, "dtgButtonControl1").Controls[0].Controls.OfType<Button>().Single(btnButton => btnButton.Text == strText).PerformClick();
        }
    }
}
