/*
 * Tests each Easy Setup page by opening it with GenericDtm.OpenView after DtmHost.Start. The tests
 * fill the page's private controls through reflection, then call NextClickedinEasySetup as the
 * Easy Setup host does. Next passes the page's own index by ref, and the page answers with the
 * index to show next, or with the same index when it refuses a value, along with a last-page flag.
 * A page's questions take answers from Dlg's queue, which Start clears, so a test enqueues Yes
 * before Next when a unit change is to be accepted.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Xunit;

namespace FEX300PA.Tests
{
    /// <summary>
    /// The Easy Setup pages as the frame opens them, and their Next as the Easy Setup host calls it.
    /// </summary>
    public class EasySetupTests
    {
        #region Helpers

        /// <summary>
        /// A control of a page (its private field).
        /// </summary>
        private static T Field<T>(Control objPage, string strName)
        {
            // Reads a non-public instance field by name; if no field has that name, GetField
            // returns null and the GetValue call throws.
            return (T)objPage.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objPage);
        }

        /// <summary>
        /// Types a text into the text box of a label / text / unit line of a page.
        /// </summary>
        private static void Type(Control objPage, string strLine, string strText)
        {
            // Single throws unless the line has exactly one TextBox among its direct child
            // controls.
            Field<DTGLabelTextUnit>(objPage, strLine).Controls.OfType<TextBox>().Single().Text = strText;
        }

        /// <summary>
        /// Next on a page shown at an index: the index it answers, and whether it is the last.
        /// </summary>
        private static int Next(Control objPage, int intIndex, out bool blnLast)
        {
            // Only the index and the last flag are handed back; a refused value shows up as the
            // index coming back unchanged.
            bool blnError = false;
            blnLast = false;
            ((IResource)objPage).NextClickedinEasySetup(ref intIndex, ref blnLast, ref blnError);
            return intIndex;
        }

        /// <summary>
        /// For tests that do not check whether the page is the last.
        /// </summary>
        private static int Next(Control objPage, int intIndex)
        {
            bool blnLast;
            return Next(objPage, intIndex, out blnLast);
        }

        #endregion

        [Fact]
        public void Language_ShowsTheDeviceLanguageAndGoesToFlowRate()
        {
            GenericDtm objDtm = DtmHost.Start();
            objDtm.objDevice.Write("LANGUAGE", 1.0);
            // The sequence brings LANGUAGE from the device into the dataset before the page opens,
            // so its combo shows 1.
            Assert.Equal(GeneralCodes.OK, objDtm.objManager.RunSequence("EasySetup_Upload"));
            Control objPage = objDtm.OpenView("FEX300PA.EasySetup_Language");
            Assert.Equal(1, Field<DTGLblCmbUnit>(objPage, "dtgLCULanguage").SelectedValue);
            // Index 2 is the language page, and its Next answers 3.
            Assert.Equal(3, Next(objPage, 2));
        }

        [Fact]
        public void FlowRate_CopiesANewUnitOnYesAndWritesItOnNext()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objPage = objDtm.OpenView("FEX300PA.EasySetup_FlowRate");
            Field<DTGLblCmbUnit>(objPage, "dtgLCUQFlowrateUnit").SelectedValue = 1353;
            // The queued Yes accepts the unit change, so Next writes 1353 to the flow unit and
            // AI1; the totalizer units read 1038 afterwards, so this Next writes those items as
            // well.
            Dlg.queAnswers.Enqueue(DialogResult.Yes);
            Assert.Equal(4, Next(objPage, 3));
            Assert.Equal(1353.0, objDtm.objDevice.Read("VOLUME_FLOW_UNITS"));
            Assert.Equal(1353.0, objDtm.objDevice.Read("AI1.OUT_SCALE_UNITS"));
            Assert.Equal("unit/h", objDtm.objDevice.Read("AI1.OUT_UNIT_TEXT"));
            Assert.Equal(1038.0, objDtm.objDevice.Read("TOT1_UNIT_TOT"));
            Assert.Equal(1038.0, objDtm.objDevice.Read("TOT2.UNIT_TOT"));
        }

        [Fact]
        public void QMax_RefusesAValueAboveItsRangeAndGoesToPulseUnit()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objPage = objDtm.OpenView("FEX300PA.EasySetup_QMax");
            // 71 is above Q_MAX's range: the handler marks the entry invalid, and committing it
            // does not write it, so Q_MAX still reads 40.
            Type(objPage, "dtgLTUQMax", "71");
            DTGCtrlItemHandler objHandler = Field<DTGCtrlItemHandler>(objPage, "dtgCtrlItemHandler1");
            Assert.Equal(DataState.DSTATE_INVALID, objHandler.ControlDataModifiedStatus());
            objHandler.CommitDataChanges();
            Assert.Equal(40.0f, objDtm.Dataset("Q_MAX"));
            // Next still moves on to 5 after the refused entry.
            Assert.Equal(5, Next(objPage, 4));
        }

        [Fact]
        public void PulseUnit_CopiesANewUnitToAI2AndAI3AndWritesItOnNext()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objPage = objDtm.OpenView("FEX300PA.EasySetup_PulseUnit");
            Field<DTGLblCmbUnit>(objPage, "dtgLCUTotalizerPulseUnit").SelectedValue = 1038;
            // As on the flow rate page, Yes applies the new unit to AI2 and AI3 as well as the
            // pulse unit.
            Dlg.queAnswers.Enqueue(DialogResult.Yes);
            Assert.Equal(6, Next(objPage, 5));
            Assert.Equal(1038.0, objDtm.objDevice.Read("TOTALIZER_PULSE_UNIT"));
            Assert.Equal(1038.0, objDtm.objDevice.Read("AI2.OUT_SCALE_UNITS"));
            Assert.Equal(1038.0, objDtm.objDevice.Read("AI3.OUT_SCALE_UNITS"));
        }

        [Fact]
        public void PulseUnit_LogicOutputSkipsThePulsePages()
        {
            GenericDtm objDtm = DtmHost.Start();
            objDtm.SetDataset("DIGITAL_OUTPUT_FUNCTION", 3.0);
            // With DIGITAL_OUTPUT_FUNCTION at 3, Next from index 5 answers 10, skipping indexes 6
            // through 9.
            Assert.Equal(10, Next(objDtm.OpenView("FEX300PA.EasySetup_PulseUnit"), 5));
        }

        [Fact]
        public void PulseMode_GoesToPulsesPerUnitOrFullScaleFrequencyOrPastThemInLogicMode()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objPage = objDtm.OpenView("FEX300PA.EasySetup_PulseMode");
            // The same page answers differently as items change: default PULSE_MODE gives 7,
            // PULSE_MODE 1 gives 8, and DIGITAL_OUTPUT_FUNCTION 3 gives 10 even with PULSE_MODE
            // still 1.
            Assert.Equal(7, Next(objPage, 6));
            objDtm.SetDataset("PULSE_MODE", 1.0);
            Assert.Equal(8, Next(objPage, 6));
            objDtm.SetDataset("DIGITAL_OUTPUT_FUNCTION", 3.0);
            Assert.Equal(10, Next(objPage, 6));
        }

        [Fact]
        public void PulsePerUnit_WritesAValueWithinItsLimitsOnNext()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objPage = objDtm.OpenView("FEX300PA.EasySetup_PulsePerUnit");
            Type(objPage, "dtgLTUPulsePUnit", "5");
            // Index 7 and index 8 both lead to 9.
            Assert.Equal(9, Next(objPage, 7));
            Assert.Equal(5.0f, objDtm.objDevice.Read("PULSES_PER_UNIT"));
        }

        [Fact]
        public void PulsePerUnit_ValueOutsideItsLimitsKeepsThePage()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objPage = objDtm.OpenView("FEX300PA.EasySetup_PulsePerUnit");
            Type(objPage, "dtgLTUPulsePUnit", "2001");
            // 2001 is outside the limits: Next answers 7 again and the device keeps 1.
            Assert.Equal(7, Next(objPage, 7));
            Assert.Equal(1.0f, objDtm.objDevice.Read("PULSES_PER_UNIT"));
        }

        [Fact]
        public void FScaleFreqency_WritesAValueWithinItsLimitsOnNext()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objPage = objDtm.OpenView("FEX300PA.EasySetup_FScaleFreqency");
            Type(objPage, "dtgLTUFullScaleFreq", "2000");
            Assert.Equal(9, Next(objPage, 8));
            Assert.Equal(2000.0f, objDtm.objDevice.Read("FULLSCALE_FREQUENCY"));
        }

        [Fact]
        public void FScaleFreqency_ValueOutsideItsLimitsKeepsThePage()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objPage = objDtm.OpenView("FEX300PA.EasySetup_FScaleFreqency");
            Type(objPage, "dtgLTUFullScaleFreq", "5251");
            // 5251 is refused while 2000 was accepted, so the upper limit lies between these
            // values; the device keeps 1000.
            Assert.Equal(8, Next(objPage, 8));
            Assert.Equal(1000.0f, objDtm.objDevice.Read("FULLSCALE_FREQUENCY"));
        }

        [Fact]
        public void PulseWidth_GoesToDampingAndFromEasySetupClosesItsControlOnRelease()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objPage = objDtm.OpenView("FEX300PA.EasySetup_PulseWidth");
            string strClosed = null;
            // Keeps the invoke id of the view that closes.
            objDtm.ViewClosed += strInvokeId => strClosed = strInvokeId;
            ((IResource)objPage).IsLaunchedFromEasySetUp();
            Assert.Equal(10, Next(objPage, 9));
            ((IDtmActiveXControl)objPage).PrepareToRelease();
            // The page was marked as launched from Easy Setup, so releasing it closes its view:
            // ViewClosed fires and dicViews ends up empty.
            Assert.NotNull(strClosed);
            Assert.Empty(objDtm.dicViews);
        }

        [Fact]
        public void Damping_RefusesAValueAboveDampingMaxAndGoesToSystemAdjust()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objPage = objDtm.OpenView("FEX300PA.EasySetup_Damping");
            // 61 exceeds the damping limit; the entry is marked invalid, yet Next still goes on to
            // 11.
            Type(objPage, "dtgLTUDamping", "61");
            Assert.Equal(DataState.DSTATE_INVALID, Field<DTGCtrlItemHandler>(objPage, "dtgCtrlItemHandler1").ControlDataModifiedStatus());
            Assert.Equal(11, Next(objPage, 10));
        }

        [Fact]
        public void SystemAdjust_StartRunsTheAdjustToHundredAndReadsItsResults()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objPage = objDtm.OpenView("FEX300PA.EasySetup_SystemAdjust");
            // ZERO_POINT is set on the device before Start, so after the adjust the dataset reads
            // 2 from the device.
            objDtm.objDevice.Write("ZERO_POINT", 2.0f);
            Field<Button>(objPage, "btnStart").PerformClick();
            BarControl objBar = Field<BarControl>(objPage, "barControlSysZeroAdj");
            // The adjust advances on the device's timers and queued calls, so the loop pumps
            // messages until the bar reaches 100 or ten seconds pass.
            DtmHost.PumpUntil(() => objBar.Value == 100);
            Assert.Equal(2.0f, objDtm.Dataset("ZERO_POINT"));
            Assert.Equal(12, Next(objPage, 11));
        }

        [Fact]
        public void CableLength_IsTheLastPage()
        {
            GenericDtm objDtm = DtmHost.Start();
            Control objPage = objDtm.OpenView("FEX300PA.EasySetup_CableLength");
            // 201 is outside the cable length limits and is marked invalid.
            Type(objPage, "dtgLTUCableLength", "201");
            Assert.Equal(DataState.DSTATE_INVALID, Field<DTGCtrlItemHandler>(objPage, "dtgCtrlItemHandler1").ControlDataModifiedStatus());
            bool blnLast;
            // Next on index 12 sets the last-page flag, which ends Easy Setup.
            Next(objPage, 12, out blnLast);
            Assert.True(blnLast);
        }
    }
}
