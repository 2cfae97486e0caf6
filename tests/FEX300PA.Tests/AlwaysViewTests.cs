/*
 * Tests AlwaysView through a GenericDtm from DtmHost.Start, which reads DTM.XML, initializes with
 * software version 1, sets language 1033 and user level Service, and by default connects. Each
 * test starts its own DTM, then drives it as the frame would. It writes device-side values through
 * objDevice and dataset items through the manager, runs sequences, and checks menus, events and
 * item values. Because DtmHost.cs turns off parallel runs and Start clears the shared dialog
 * answers, no state carries over from one test to the next.
 */
using System.Linq;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace FEX300PA.Tests
{
    /// <summary>
    /// AlwaysView's own jobs, as the generic DTM joins it.
    /// </summary>
    public class AlwaysViewTests
    {
        [Fact]
        public void Start_RegistersMenusSequencesAndRecordsWithCaptionsFromTheResourceFile()
        {
            GenericDtm objDtm = DtmHost.Start();
            // 18 is the exact count of menus that Start registers, so adding or removing a menu
            // must change this number.
            Assert.Equal(18, objDtm.lstMenus.Count);
            DTGMenu objMenu = objDtm.lstMenus.Single(objM => objM.strIdentifier == "LoadFromDevice");
            // A menu's Caption holds a resource key rather than the text; AlwaysView resolves it
            // in the culture that Start set.
            Assert.Equal("Load from device", ((IResource)objDtm.StartAlways).GetTextFromResource(objMenu.Caption));
            // Only sequences whose manager item has at least one listener are counted, so exactly
            // 42 of them must be hooked up.
            Assert.Equal(42, objDtm.objData.dicSequences.Keys.Count(strName => objDtm.objManager.GetItem(strName).lstListeners.Count > 0));
            Assert.Contains(objDtm.objData.dicRecords.Keys, strName => objDtm.objManager.GetItem(strName).lstListeners.Count > 0);
            // This item must stay without listeners, so hooking every record and sequence would
            // fail the test.
            Assert.Empty(objDtm.objManager.GetItem("Slot14_Index87_Read").lstListeners);
        }

        /// <summary>
        /// The software version written before Initialize selects the device type: 1 gives the FEX
        /// 300 type and print file, 4 the FEX 500 ones.
        /// </summary>
        [Theory]
        [InlineData(1, "FEX 300 PA", "DRAVEVIO DTM FEX300-PA_Print.xml")]
        [InlineData(4, "FEX 500 PA", "DRAVEVIO DTM FEX500-PA_Print.xml")]
        public void Connect_ReadsTheDeviceTypeAndEnablesTheConnectMenus(double dblVersion, string strType, string strPrintFile)
        {
            GenericDtm objDtm = DtmHost.Start(dblVersion);
            Assert.True(objDtm.AlwaysView().IsConnected);
            Assert.Equal(strType, objDtm.Dataset("DEVICE_TYPE"));
            Assert.Equal(strPrintFile, objDtm.Dataset("&&private&&PRINT_FILE"));
            // The cast truncates the double, so version 1 gives device type 1 and version 4 gives
            // 4.
            Assert.Equal((int)dblVersion, objDtm.AlwaysView().FEXDeviceType);
            // While connected, menus that need the device are enabled and Connect itself is
            // disabled.
            Assert.True(objDtm.lstMenus.Single(objM => objM.strIdentifier == "Simulation").blnEnabled);
            Assert.False(objDtm.lstMenus.Single(objM => objM.strIdentifier == "Connect").blnEnabled);
        }

        [Fact]
        public void Disconnect_DisablesTheConnectMenusAndRefusesSequences()
        {
            GenericDtm objDtm = DtmHost.Start();
            // Connect(false) disconnects the DTM that Start had connected.
            objDtm.Connect(false);
            Assert.False(objDtm.AlwaysView().IsConnected);
            Assert.False(objDtm.lstMenus.Single(objM => objM.strIdentifier == "Simulation").blnEnabled);
            Assert.True(objDtm.lstMenus.Single(objM => objM.strIdentifier == "Connect").blnEnabled);
            // A disconnected AlwaysView refuses to start a sequence and returns Failure instead of
            // OK.
            Assert.Equal(GeneralCodes.Failure, objDtm.AlwaysView().StartSequence("Upload"));
        }

        [Fact]
        public void UploadAndDownload_MoveValuesBetweenDeviceAndDatasetAndRestoreTheTargetModes()
        {
            GenericDtm objDtm = DtmHost.Start();
            // The value is set on the device side first, so only the Upload can bring 7.5 into the
            // dataset.
            objDtm.objDevice.Write("DAMPING", 7.5f);
            Assert.True(objDtm.NormalSequenceRequest("1", "Upload"));
            Assert.Equal(7.5f, objDtm.Dataset("DAMPING"));

            objDtm.SetDataset("DAMPING", 3.25f);
            // The target mode is set to 16 before Download and reads 8 afterwards, so Download
            // both writes DAMPING and sets the target mode back.
            objDtm.objDevice.Write("DI_TARGET_MODE", 16.0);
            Assert.True(objDtm.NormalSequenceRequest("2", "Download"));
            Assert.Equal(3.25f, objDtm.objDevice.Read("DAMPING"));
            Assert.Equal(8.0, objDtm.objDevice.Read("DI_TARGET_MODE"));
        }

        [Fact]
        public void Language_SwitchesTheResourceCultureAndRaisesCultureChanged()
        {
            GenericDtm objDtm = DtmHost.Start();
            AlwaysView objAlwaysView = (AlwaysView)objDtm.StartAlways;
            int intRaised = 0;
            objAlwaysView.CultureChanged += (objSender, objArgs) => intRaised++;
            // The same language is set twice, yet CultureChanged fires once, so setting the
            // current culture again raises nothing.
            objDtm.SetLanguage(1031);
            objDtm.SetLanguage(1031);
            Assert.Equal(1031, objAlwaysView.GetCountryCode);
            Assert.Equal(1, intRaised);
            // The constant keeps its text after the switch, so it is not translated with the
            // culture.
            Assert.Equal("Parameterize", Constants.MENU_PARAM_SVD);
        }

        [Fact]
        public void UserLevelAndLock_FollowTheFrame()
        {
            GenericDtm objDtm = DtmHost.Start();
            System.Collections.Generic.List<int> lstLock = new System.Collections.Generic.List<int>();
            ((AlwaysView)objDtm.StartAlways).FDTLockStatus += (objSender, objArgs) => lstLock.Add(objArgs.GetValue);
            objDtm.SetUserLevel(SV4USER.Maintenance);
            objDtm.SetLocked(true);
            // The second lock is a repeat and raises no event; the list { 1, 0 } shows one event
            // per real change, carrying 1 when locked and 0 when unlocked.
            objDtm.SetLocked(true);
            Assert.Equal(SV4USER.Maintenance, objDtm.AlwaysView().UserLevel);
            Assert.True(objDtm.AlwaysView().GetFDTLockStatus);
            objDtm.SetLocked(false);
            Assert.False(objDtm.AlwaysView().GetFDTLockStatus);
            Assert.Equal(new[] { 1, 0 }, lstLock);
        }

        [Fact]
        public void TagAndDescriptor_MirrorBetweenDeviceItemsAndTheFrame()
        {
            GenericDtm objDtm = DtmHost.Start();
            // Setting the frame's tag name copies it to the device TAG item, uppercased and cut to
            // 8 octets: "tank_meter_01" becomes "TANK_MET".
            objDtm.SetDataset("&&private_PM&&TagName", "tank_meter_01");
            Assert.Equal("TANK_MET", Device.Format("Octets", objDtm.Dataset("TAG")));
            objDtm.SetDataset("DESCRIPTOR", "main line flow");
            // In this direction the frame's item keeps the lowercase text as written to
            // DESCRIPTOR.
            Assert.Equal("main line flow", objDtm.Dataset("&&private_PM&&Descriptor"));
            objDtm.SetDataset("&&private_PM&&Descriptor", "a descriptor of the main line");
            // The copy back to DESCRIPTOR keeps 16 octets, uppercased, so the trailing space after
            // "OF" is part of the value.
            Assert.Equal("A DESCRIPTOR OF ", Device.Format("Octets", objDtm.Dataset("DESCRIPTOR")));
        }

        [Fact]
        public void FeatureBits_SetTheCondensedAndExpandedStatusItems()
        {
            GenericDtm objDtm = DtmHost.Start();
            // Writing the feature array alone sets both status items: { 1, 0, 0, 0 } gives
            // condensed true and expanded false.
            objDtm.objDevice.Write("PB__FEATURE__Enabled", new[] { 1, 0, 0, 0 });
            Assert.Equal(true, objDtm.Dataset("&&private&&PROFIBUSCondensedStatus"));
            Assert.Equal(false, objDtm.Dataset("&&private&&PROFIBUSExpandedStatus"));
        }

        [Fact]
        public void SequencesFromViews_RunWhenConnected()
        {
            GenericDtm objDtm = DtmHost.Start();
            // Each way of running Upload is checked with a new device value (2.5, then 4.5, then
            // 6.5), so a value left over from an earlier run cannot pass.
            objDtm.objDevice.Write("DAMPING", 2.5f);
            Assert.Equal(GeneralCodes.OK, objDtm.AlwaysView().StartSequence("Upload"));
            Assert.Equal(2.5f, objDtm.Dataset("DAMPING"));
            objDtm.objDevice.Write("DAMPING", 4.5f);
            Assert.Equal(GeneralCodes.OK, objDtm.AlwaysView().ForceSequence("Upload"));
            Assert.Equal(4.5f, objDtm.Dataset("DAMPING"));
            objDtm.objDevice.Write("DAMPING", 6.5f);
            // StartSequenceInQueue returns a bool, not a GeneralCodes value, and the new value is
            // already in the dataset on the next line without any pumping.
            Assert.True(objDtm.AlwaysView().StartSequenceInQueue("Upload"));
            Assert.Equal(6.5f, objDtm.Dataset("DAMPING"));
        }
    }
}
