using System.Linq;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace FEX300PA.Tests
{
    /// <summary>
    /// The FDT frame's data calls, which the generic DTM hands to AlwaysView's
    /// IDTMStartAlwaysCallback members.
    /// </summary>
    public class FdtDataCallTests
    {
        [Fact]
        public void SingleDataFetch_ListsEveryItemWithItsValue()
        {
            // Start connects by default with software version 1, so the fetch below reads from a
            // connected device.
            GenericDtm objDtm = DtmHost.Start();
            objDtm.SetDataset("CONTRAST", 70.0);
            DatasetItem[] arrDataset = null;
            Assert.True(objDtm.StartAlways.FetchDatasetforSingleDataAccess(ref arrDataset, SingleDataAccessType.DEFAULT));
            // Only entries that carry a Parameter are counted; any entry without one is left out
            // of the 123.
            Assert.Equal(123, arrDataset.Count(objItem => objItem.Parameter != null));
            // Values come back as text: the 70.0 set above is expected as "70".
            Assert.Contains(arrDataset, objItem => objItem.Parameter == "CONTRAST" && objItem.Value == "70");
            Assert.Contains(arrDataset, objItem => objItem.Parameter == "TAG" && objItem.Value == "FEX300PA");
        }

        [Fact]
        public void SingleDataVerify_WritesBackValidValuesNamesInvalidOnesAndReportsTheItemList()
        {
            GenericDtm objDtm = DtmHost.Start();
            objDtm.SetDataset("DAMPING", 12.5f);
            objDtm.SetDataset("CONTRAST", 200.0);
            // The items name only the Parameter; the verify call works from the DTM's data for
            // each name.
            DatasetItem[] arrDataset = new[] { "DAMPING", "CONTRAST", "DESCRIPTOR", "DEVICE_INSTAL_DATE" }.Select(strName => new DatasetItem { Parameter = strName }).ToArray();
            StatusInformation[] arrStatus = null;
            // The call returns false because CONTRAST holds 200.0. arrStatus then names that one
            // item, while the valid DAMPING value is still written back.
            Assert.False(objDtm.StartAlways.VerifyDatasetandUpdateforSingleDataAccess(ref arrDataset, ref arrStatus, SingleDataAccessType.PARAMETER_CHANGE_POLL));
            Assert.Equal(new[] { "CONTRAST" }, Names(arrStatus));
            Assert.Equal(12.5f, objDtm.Dataset("DAMPING"));
            // The install date's octets are formatted as text to compare them with a date string.
            Assert.Equal("2020-01-01", Device.Format("Octets", objDtm.Dataset("DEVICE_INSTAL_DATE")));

            // The framework's next main upload in adjust mode tells FDT the item list chosen.
            objDtm.SetDataset("Upload", (double)Sequence.SEQ_ADJUSTMODE);
            // The Upload item was first set to adjust mode, so this sequence request runs in that
            // mode and leaves the item-list event in lstEvents.
            Assert.True(objDtm.NormalSequenceRequest("1", "Upload"));
            Assert.Contains("Item list changed MainContent", objDtm.lstEvents);
        }

        [Fact]
        public void DiagnosisCompare_FetchesTheTextsAndNamesEachItemThatDiffers()
        {
            GenericDtm objDtm = DtmHost.Start();
            DatasetItem[] arrDataset = null;
            objDtm.StartAlways.FetchDatasetforDiagnosisComparison(ref arrDataset);
            Assert.Contains(arrDataset, objItem => objItem.Parameter == "TAG" && objItem.Value == "FEX300PA");
            Assert.Contains(arrDataset, objItem => objItem.Parameter == "DEVICE_INSTAL_DATE" && objItem.Value == "2020-01-01");
            DatasetComparisonStatusFlag enmStatus = DatasetComparisonStatusFlag.Mismatch;
            StatusInformation[] arrStatus = null;
            // Right after Start, the device and the DTM's data agree, so the comparison reports
            // Match.
            Assert.True(objDtm.StartAlways.CompareOnlineDiagnosisDataset(ref enmStatus, ref arrStatus));
            Assert.Equal(DatasetComparisonStatusFlag.Match, enmStatus);

            // A value the device cannot give (NaN) is no mismatch.
            objDtm.objDevice.Write("LOW_FLOW_CUTOFF", float.NaN);
            Assert.True(objDtm.StartAlways.CompareOnlineDiagnosisDataset(ref enmStatus, ref arrStatus));
            Assert.Equal(DatasetComparisonStatusFlag.Match, enmStatus);

            // These writes reach only the device, so the DTM's copies of DAMPING and CONTRAST now
            // differ and both are named as mismatches.
            objDtm.objDevice.Write("DAMPING", 5.0f);
            objDtm.objDevice.Write("CONTRAST", 80.0);
            Assert.True(objDtm.StartAlways.CompareOnlineDiagnosisDataset(ref enmStatus, ref arrStatus));
            Assert.Equal(DatasetComparisonStatusFlag.Mismatch, enmStatus);
            Assert.Equal(new[] { "DAMPING", "CONTRAST" }, Names(arrStatus));
        }

        [Fact]
        public void DeviceStatus_WhileDisconnectedReportsTheConnectionAndLetsTheNextConnectReadTheDeviceType()
        {
            // Version 4 without connecting: the status call must report the missing connection
            // rather than a device alarm.
            GenericDtm objDtm = DtmHost.Start(4, false);
            DeviceStatusFlag enmStatus = DeviceStatusFlag.Ok;
            StatusInformation[] arrStatus = null;
            Assert.True(objDtm.StartAlways.GetOnlineDeviceStatus(ref enmStatus, ref arrStatus));
            Assert.Equal(DeviceStatusFlag.Error, enmStatus);
            Assert.Equal(new[] { "Connection" }, Names(arrStatus));
            objDtm.Connect(true);
            // Connecting afterwards still reads the device type, which for this version is
            // expected as "FEX 500 PA".
            Assert.Equal("FEX 500 PA", objDtm.Dataset("DEVICE_TYPE"));
        }

        [Fact]
        public void DeviceStatus_NamesTheAlarmsOfBothDiagnosisWords()
        {
            GenericDtm objDtm = DtmHost.Start();
            DeviceStatusFlag enmStatus = DeviceStatusFlag.Error;
            StatusInformation[] arrStatus = null;
            Assert.True(objDtm.StartAlways.GetOnlineDeviceStatus(ref enmStatus, ref arrStatus));
            Assert.Equal(DeviceStatusFlag.Ok, enmStatus);

            objDtm.objDevice.Write("DIAGNOSIS", new[] { 4, 0, 0, 0 });
            objDtm.objDevice.Write("DIAGNOSIS_EXTENSION", new[] { 1, 0, 0, 0, 0, 1 });
            // With bits set in both diagnosis words, the status turns to Error and three alarm
            // names are listed.
            Assert.True(objDtm.StartAlways.GetOnlineDeviceStatus(ref enmStatus, ref arrStatus));
            Assert.Equal(DeviceStatusFlag.Error, enmStatus);
            Assert.Equal(new[] { "Motor temperature too high", "Empty pipe", "Diagnosis extension bit 40" }, Names(arrStatus));

            // Both words holding the same value are both decoded, and again by the next query.
            objDtm.objDevice.Write("DIAGNOSIS_EXTENSION", new[] { 4, 0, 0, 0, 0, 0 });
            // The same query runs twice to show that a second call gives the same names and flag.
            for (int intQuery = 0; intQuery < 2; intQuery++)
            {
                Assert.True(objDtm.StartAlways.GetOnlineDeviceStatus(ref enmStatus, ref arrStatus));
                Assert.Equal(DeviceStatusFlag.Error, enmStatus);
                Assert.Equal(new[] { "Motor temperature too high", "Min. flow rate alarm" }, Names(arrStatus));
            }
        }

        [Fact]
        public void VerifyDataset_FailsAValueOutsideItsRange()
        {
            GenericDtm objDtm = DtmHost.Start();
            // The fresh data passes; CONTRAST at 200.0 is out of range, as in the verify test
            // above.
            Assert.True(objDtm.StartAlways.VerifyDataset());
            objDtm.SetDataset("CONTRAST", 200.0);
            Assert.False(objDtm.StartAlways.VerifyDataset());
        }

        private static string[] Names(StatusInformation[] arrStatus)
        {
            // Unnamed status entries are dropped, so only named ones enter the compared arrays.
            return arrStatus.Where(objInfo => objInfo.name != null).Select(objInfo => objInfo.name).ToArray();
        }
    }
}
