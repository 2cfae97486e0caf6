/*
 * Tests the Parameterize view through the pages of its tree. Each test starts a DTM with device
 * values written in, opens the view in the shared frame window and picks a page by the text of its
 * tree node. It then reads or drives that page's private controls through reflection. Open sets
 * objDtm and objView, so Choose, Click and any test code that uses them need Open to run first.
 * xUnit creates a new instance for each test and calls Dispose afterwards, so each test gets a
 * fresh frame.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace FEX300PA.Tests
{
    /// <summary>
    /// The Parameterize view as the frame opens it, each job through the page the view hosts.
    /// </summary>
    public class ParameterizeTests : IDisposable
    {
        /// <summary>
        /// The window that hosts the view, one per test instance. Disposing it in Dispose also
        /// disposes the view that Open adds to it.
        /// </summary>
        private readonly Form frmFrame = new Form();
        /// <summary>
        /// Set by Open and null until then.
        /// </summary>
        private GenericDtm objDtm;
        private Parameterize objView;

        /// <summary>
        /// Starts the DTM with the device values given, opens the view in a window and chooses the
        /// page of the tree text; returns the page.
        /// </summary>
        private Control Open(double dblSwVersion, string strPage, params object[] arrobjDevice)
        {
            objDtm = DtmHost.Start(dblSwVersion);
            // Device values arrive as name/value pairs in one params array, so the index steps by
            // 2. For ("DAMPING", 7.5f), index 0 is the name and index 1 is the value. An odd count
            // throws on the last missing value.
            for (int intIndex = 0; intIndex < arrobjDevice.Length; intIndex += 2)
            {
                // The values are written before the view opens, so they are already in the device
                // when the view first reads it.
                objDtm.objDevice.Write((string)arrobjDevice[intIndex], arrobjDevice[intIndex + 1]);
            }
            // The view is opened by name through the DTM, as the frame does. The cast throws if
            // that name yields another type.
            objView = (Parameterize)objDtm.OpenView("FEX300PA.Parameterize");
            frmFrame.Controls.Add(objView);
            // The window is shown because Control.Visible reads false while the parent is hidden,
            // and the Visible assertions depend on it.
            frmFrame.Show();
            return Choose(strPage);
        }

        private Control Choose(string strPage)
        {
            RadTreeView objTree = Field<RadTreeView>(objView, "radTreeView1");
            // Only the children of the first root node are searched. First throws
            // InvalidOperationException when no child has exactly this text.
            objTree.SelectedNode = objTree.Nodes[0].Nodes.First(objNode => objNode.Text == strPage);
            // The page is the control stored in the selected node's Tag.
            return (Control)objTree.SelectedNode.Tag;
        }

        private static T Field<T>(object objOwner, string strName)
        {
            // Reads a non-public instance field by name from the runtime type. A renamed or
            // missing field makes GetField return null, so the failure shows as a
            // NullReferenceException here. A private field declared on a base class is not found.
            // The cast throws if the field holds another type.
            return (T)objOwner.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objOwner);
        }

        /// <summary>
        /// Types a text into a data control's text box, as a user does.
        /// </summary>
        private static void Type(Control objPage, string strControl, string strText)
        {
            // Sets the inner txtValue text box rather than the wrapper, so the change passes
            // through the text box as typed input would.
            Field<TextBox>(Field<DTGLabelTextUnit>(objPage, strControl), "txtValue").Text = strText;
        }

        private void Click(string strButton)
        {
            // The buttons sit in the first child of the button row. Single throws unless exactly
            // one of them shows the text.
            Field<DTGButtonControl>(objView, "dtgButtonControl1").Controls[0].Controls.OfType<Button>().Single(btnB => btnB.Text == strButton).PerformClick();
        }

        public void Dispose()
        {
            frmFrame.Dispose();
        }

        [Fact]
        public void Device_ShowsItsValuesAndCustomUnitAndTheSecondRangeOfAnFex500()
        {
            // Software version 1 with three device values. The float damping of 7.5 is expected
            // back with four decimals as "7.5000".
            Control objPage = Open(1, "Device Setup", "VOLUME_FLOW_UNITS", 1521.0, "VOLUME_FLOW_CUSTOM_UNIT_STRING", "bbl", "DAMPING", 7.5f);
            Assert.Equal("7.5000", Field<DTGLabelTextUnit>(objPage, "dtgLTUDamping").Text);
            Assert.Equal("bbl", Field<DTGLabelTextUnit>(objPage, "dtgLTUQMax").CaptionUnit);
            Assert.True(Field<DTGLabelTextUnit>(objPage, "dtgLTUCustomVolFactor").Enabled);
            Assert.False(Field<DTGLabelTextUnit>(objPage, "dtgLTUCustomTotFactor").Enabled);
            Assert.False(Field<DTGLblCmbUnit>(objPage, "dtgLCURangeMode").Visible);
            // The version is changed after the view has opened. The second range field is expected
            // to appear without reopening, so the page follows device changes.
            objDtm.objDevice.Write("DEVICE_SW_VERSION", 4.0);
            Assert.True(Field<DTGLabelTextUnit>(objPage, "dtgLTUQMax2").Visible);
        }

        [Fact]
        public void Diagnostics_RunsTheGroundingCheckAndDrawsTheTrendOfAnFex500()
        {
            Control objPage = Open(4, "Diagnostics", "GROUNDING_CHECK", 1.0, "LOGGER_ON_OFF", 1.0);
            Assert.True(Field<GroupBox>(objPage, "grpConductivityDetection").Visible);
            Assert.True(Field<DTGCheckBox>(objPage, "dtgChkGroundingCheck").Checked);
            // The frequency is written before Start is clicked, so the check that the click starts
            // can read it.
            objDtm.objDevice.Write("GROUND_CHECK_FREQ1", 42.5f);
            Field<Button>(objPage, "btnStart").PerformClick();
            // The check finishes later, so PumpUntil waits until the progress bar reaches 100 and
            // 42.5 is shown as "42.50".
            DtmHost.PumpUntil(() => Field<ProgressBar>(objPage, "progressBar1").Value == 100 && Field<DTGLabelTextUnit>(objPage, "dtgLTUFreq1").Text == "42.50");

            objDtm.objDevice.Write("LOGGER_CONDUCTIVITY1", 100.0);
            DTGXYPlot objPlot = Field<DTGXYPlot>(objPage, "dtgxyPlot1");
            // The first tool strip item of the plot is clicked after the conductivity value is
            // written. Three curves are then expected, with 100 in the first point of the first
            // curve.
            objPlot.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
            IList lstCurves = Field<IList>(objPlot, "lstCurves");
            Assert.Equal(3, lstCurves.Count);
            Assert.Equal(new Point(1, 100), Field<System.Collections.Generic.List<Point>>(lstCurves[0], "lstPoints")[0]);
        }

        [Fact]
        public void DisplaySettings_EnableTheLinesOfEachDisplayModeAndLockTheGroups()
        {
            Control objPage = Open(1, "Display", "VIEW_2_DISPLAY_MODE", 10.0, "CONTRAST", 70.0);
            Assert.Equal("70", Field<DTGLabelTextUnit>(objPage, "dtgLTUDSetContrast").Text);
            Assert.True(Field<DTGLblCmbUnit>(objPage, "dtgLCUDSetBargraph_2").Enabled);
            Assert.False(Field<DTGLblCmbUnit>(objPage, "dtgLCUDSet3stLine_2").Enabled);
            Assert.False(Field<DTGLblCmbUnit>(objPage, "dtgLCUDSet1stLine_3").Enabled);
            // Locking is expected to disable controls that were enabled before and to hide the
            // third button of the button row.
            objDtm.SetLocked(true);
            Assert.False(Field<DTGLblCmbUnit>(objPage, "dtgLCUDSetBargraph_2").Enabled);
            Assert.False(Field<DTGButtonControl>(objView, "dtgButtonControl1").ShowButton3);
        }

        [Fact]
        public void InputOutput_EnablesLogicAndTheAlarmsSwitchedOn()
        {
            Control objPage = Open(4, "Input/Output", "DIGITAL_OUTPUT_FUNCTION", 3.0, "LOGIC_SIGNAL_SOURCE", 2.0, "GAS_BUBBLE_ON_OFF", 1.0);
            Assert.False(Field<GroupBox>(objPage, "grpDigPulseSetup").Enabled);
            Assert.True(Field<DTGLblCmbUnit>(objPage, "dtgCboDo1Action").Enabled);
            Assert.True(Field<DTGLblCmbUnit>(objPage, "dtgLTUGasBubble").Enabled);
            Assert.False(Field<DTGLblCmbUnit>(objPage, "dtgLTUCoating").Enabled);
        }

        [Fact]
        public void Totalizer_SetsResetsAndBatchesAndLocksTheResets()
        {
            Control objPage = Open(4, "Totalizer", "FWD_TOTALIZER", 123.5f, "TOTALIZER_BATCH_COUNTER", 5.0);
            // StartsWith is used because only the start of the formatted total, "123.5", is fixed
            // by the written value.
            Assert.StartsWith("123.5", Field<DTGLabelTextUnit>(objPage, "dtgTxtSet1").Text);
            Field<Button>(objPage, "btnTotalizerFReset").PerformClick();
            Assert.Equal(0.0f, objDtm.objDevice.Read("FWD_TOTALIZER"));
            // Apply commits the typed 12.5 before btn2Set is clicked, and btn2Set then writes it
            // to the reverse totalizer. The order of these steps matters.
            Type(objPage, "dtgTxtSet2", "12.5");
            Click("Apply");
            Field<Button>(objPage, "btn2Set").PerformClick();
            Assert.Equal(12.5f, objDtm.objDevice.Read("REV_TOTALIZER"));

            Button btnBatching = Field<Button>(objPage, "btnStartStopBatching");
            btnBatching.PerformClick();
            // Two clicks start and then stop batching, and the batch counter goes from 5 to 6.
            btnBatching.PerformClick();
            Assert.Equal("6", Field<DTGLabelTextUnit>(objPage, "dtgTxtPreSet3").Text);
            // At maintenance level with the lock set, the reset of all totalizers is disabled.
            objDtm.SetUserLevel(SV4USER.Maintenance);
            objDtm.SetLocked(true);
            Assert.False(Field<Button>(objPage, "btnAllTotalizerReset").Enabled);
        }

        [Fact]
        public void Transmitter_ShowsItsIdentityVersionAndCalibrationReadOnly()
        {
            Control objPage = Open(1, "Transmitter", "DEVICE_SER_NUM", 4711.0, "TX_ID", 3.0, "TX_SPAN", 1.25f, "TX_CAL_CERT_NO", "C-17");
            // The whole-number device values are shown without decimals ("4711", "3"). The float
            // span is shown with four decimals ("1.2500").
            Assert.Equal("4711", Field<DTGLabelTextUnit>(objPage, "dtgLTUTransId").Text);
            Assert.Equal("3", Field<DTGLabelTextUnit>(objPage, "dtgLTUTxHardwareVer").Text);
            Assert.Equal("1.2500", Field<DTGLabelTextUnit>(objPage, "dtgLTUTxSpan").Text);
            Assert.Equal("C-17", Field<DTGLabelTextUnit>(objPage, "dtgLTUSenCalCertNo").Text);
            Assert.True(Field<DTGLabelTextUnit>(objPage, "dtgLTUTransId").ReadOnly);
        }

        [Fact]
        public void DiagnosisConfiguration_WritesTheMasksAndIsReadOnlyForMaintenance()
        {
            Control objPage = Open(1, "Diagnosis configuration", "DIAG_MASK_TFE", 0.0);
            DTGLblCmbUnit objTfe = Field<DTGLblCmbUnit>(objPage, "dtgLCUTFEAlarm");
            // The combo's value follows the written mask: 0 when read, and 1 written back only by
            // Apply.
            Assert.Equal(0, objTfe.SelectedValue);
            objTfe.SelectedValue = 1;
            Click("Apply");
            Assert.Equal(1.0, objDtm.objDevice.Read("DIAG_MASK_TFE"));
            // Changing only the user level to maintenance is expected to disable the whole
            // settings group.
            objDtm.SetUserLevel(SV4USER.Maintenance);
            Assert.False(Field<GroupBox>(objPage, "grpDiagnosisSetting").Enabled);
        }

        [Fact]
        public void FunctionBlocks_ShowAndWriteTheirValuesAndCancelDropsAChange()
        {
            Control objPage = Open(1, "Analog Input 2", "AI2.PV_FTIME", 2.5f);
            Assert.Equal("2.50", Field<DTGLabelTextUnit>(objPage, "txtFilter").Text);
            // Edits on two different pages are held until a single Apply writes both of them to
            // the device.
            Type(Choose("Analog Input 4"), "txtUprWarningLimit", "77");
            Type(Choose("DO-Cyclic Control"), "dtgLTUFailsafeTime", "3");
            Click("Apply");
            Assert.Equal(77.0f, objDtm.objDevice.Read("AI4.HI_LIM"));
            Assert.Equal(3.0f, objDtm.objDevice.Read("DO.FSAFE_TIME"));
            // A later edit that is then cancelled leaves the device at 3. Cancel also closes the
            // view, which leaves dicViews empty.
            Type(Choose("DO-Cyclic Control"), "dtgLTUFailsafeTime", "9");
            Click("Cancel");
            Assert.Equal(3.0f, objDtm.objDevice.Read("DO.FSAFE_TIME"));
            Assert.Empty(objDtm.dicViews);
        }

        [Fact]
        public void Apply_AsksAndDropsAnInvalidEntry()
        {
            Control objPage = Open(1, "Device Setup");
            // "fast" is not a number, so Apply is expected to show a dialog ending with the
            // invalid-data resource text, and the field goes back to its earlier "1.0000".
            // Dlg.lstShown holds the texts of the dialogs shown.
            Type(objPage, "dtgLTUDamping", "fast");
            Click("Apply");
            Assert.EndsWith(objDtm.AlwaysView().LoadResString("MBOX_INVALID_DATA"), Dlg.lstShown.Last());
            Assert.Equal("1.0000", Field<DTGLabelTextUnit>(objPage, "dtgLTUDamping").Text);
        }
    }
}
