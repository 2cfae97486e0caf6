/*
 * Compares the offline dataset held for a device with the values read online, one named parameter
 * at a time, and reports the outcome through two ref arguments. The explicit
 * IDTMStartAlwaysCallback implementation reads each key twice, with false and then with true,
 * through GetFloatObjectValue or GetUIntObjectValue. Whenever the two doubles differ and neither
 * is NaN, it appends an entry to a newly allocated 170-slot StatusInfo array. A local flag shared
 * by all checks turns false on the first difference and decides at the end whether Status is Match
 * or Mismatch. A null objDtgItems short-circuits to Match, and a NullReferenceException during the
 * run is traced through objDTGDebuggerHelper and makes the method return false.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
	public sealed partial class AlwaysView: IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
	{
		#region IDTMStartAlwaysCallback Members

        /// <summary>
        /// To Compare the online diagnosis dataset & offline dataset.
        /// </summary>
        /// <param name="Status">returns the dataset status(matched/mismatched).</param>
        /// <param name="StatusInfo">returns the information about dataset comparison status.</param>
        /// <returns>returns the comparison status</returns>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status,
            ref StatusInformation[] StatusInfo)
        {
            // Starts as a match and can only go from true to false. After all 126 checks it is
            // therefore false exactly when StatusCount is above zero. It is read only once, when
            // Status is chosen at the end.
            bool bStatusFlag = true;
            // The try covers the allocation, the null test and every getter call, so a
            // NullReferenceException raised by any of them becomes a false return. Any other
            // exception type is not caught here and leaves the method.
            try
            {
                // The caller's array is replaced before anything else, even on the
                // null-objDtgItems path, so whatever was passed in is never read or kept. The body
                // performs 126 checks and each adds at most one entry, so at most 126 of the 170
                // slots are written and the rest keep their default values. The number of filled
                // slots is not returned; only each entry's index field shows its position.
                StatusInfo = new StatusInformation[170];
                // Receives the value from the getter call made with false for the current key. It
                // is overwritten before every comparison, so no value carries over from one key to
                // the next.
                double fDeviceValue;
                // Receives the value from the getter call made with true for the current key. Like
                // fDeviceValue, it is reset at the start of each check.
                double fOnlineValue;
                // Next free slot in StatusInfo, and also the value copied into each entry's index
                // field, so entries are packed from slot 0 with no gaps.
                int StatusCount;

                // Set before the null test so that every write below starts at slot 0.
                StatusCount = 0;
                // Without objDtgItems there is nothing to compare, and the method treats this as
                // agreement rather than as an error.
                if (null == objDtgItems)
                {
                    // Reported as Match even though no key was compared. StatusInfo stays as the
                    // fresh array with none of its slots filled.
                    Status = DatasetComparisonStatusFlag.Match;
                    // Logged at Info severity, not Error, in line with treating this case as a
                    // normal match.
                    objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME,
                        Severity.Info, "dtgItems is null in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset");
                    // Returns true, so apart from the trace message a caller cannot tell this path
                    // from a full comparison that found no differences.
                    return true;
                }
                
                // Compare Identify Values
                //manufacturer ID
                fDeviceValue = GetFloatObjectValue("DEVICE_MAN_ID", false);
                // Worked case: offline 26.0 and online 26.0 record nothing. Offline 26.0 and
                // online 27.0 record an entry in slot 0 with index 0, because this is the first
                // check. If either read gives NaN, nothing is recorded whatever the other value
                // is: NaN != x is always true in C#, and only the NaN tests keep that from
                // counting as a difference.
                fOnlineValue = GetFloatObjectValue("DEVICE_MAN_ID", true);
                // A similar test pattern is repeated for every parameter below. A mismatch entry
                // is recorded only when the online and offline values differ as doubles and neither is NaN.
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    // One mismatch is enough to make the final result Mismatch, and later matches
                    // never reset it.
                    bStatusFlag = false;
                    // The description carries the section label, here 'Identify'. That label is
                    // how two entries for the same key coming from different sections can be told
                    // apart.
                    StatusInfo[StatusCount].description = "values mismatch for 'Mfr ID' in 'Identify'";
                    // name holds the exact literal passed to both getters, so a caller can look
                    // the key up again with this string.
                    StatusInfo[StatusCount].name = "DEVICE_MAN_ID";
                    // Always equals the slot number, because it is copied from StatusCount before
                    // the increment below.
                    StatusInfo[StatusCount].index = StatusCount;
                    // Incremented only inside the mismatch branch, so keys that match or read as
                    // NaN use no slot.
                    ++StatusCount;
                }
                // device type
                fDeviceValue = GetFloatObjectValue("DEVICE_TYPE", false);
                // The slot depends on earlier failures. If DEVICE_MAN_ID differed, this entry goes
                // to slot 1 with index 1; if that key matched or was NaN, this one takes slot 0.
                fOnlineValue = GetFloatObjectValue("DEVICE_TYPE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'Device Type' in 'Identify'";
                    StatusInfo[StatusCount].name = "DEVICE_TYPE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // transmitter ID HART form
                fDeviceValue = GetFloatObjectValue("DEVICE_SER_NUM", false);
                // DEVICE_SER_NUM is compared again later in the transmitter checks under a
                // 'Parameterize' description. A single difference in it therefore yields two
                // entries: this one labelled 'Identify' and the later one labelled 'Parameterize'.
                fOnlineValue = GetFloatObjectValue("DEVICE_SER_NUM", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterIdHARTForm' in 'Identify'";
                    StatusInfo[StatusCount].name = "DEVICE_SER_NUM";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // profile revision
                fDeviceValue = GetFloatObjectValue("PB__BLOCK_OBJECT__Profile_Revision", false);
                // The key literal appears three times in each check: in both getter calls and in
                // name. All three must stay identical, or name would report a key other than the
                // one whose values were compared.
                fOnlineValue = GetFloatObjectValue("PB__BLOCK_OBJECT__Profile_Revision", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for SVD_OPER_PROFILE_REV in 'Identify'";
                    StatusInfo[StatusCount].name = "PB__BLOCK_OBJECT__Profile_Revision";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // transmitter Hardware Version
                fDeviceValue = GetFloatObjectValue("HARDWARE_REVISION", false);
                // Exact double comparison with no tolerance anywhere in the method: offline 1.0
                // against online 1.0000001 counts as a mismatch and records an entry.
                fOnlineValue = GetFloatObjectValue("HARDWARE_REVISION", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterHardwareVersionString' in 'Identify'";
                    StatusInfo[StatusCount].name = "HARDWARE_REVISION";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // SOFTWARE_REVISION is checked a second time in the transmitter checks with a
                // 'Parameterize' description. One differing value therefore yields two StatusInfo
                // entries and uses two slots.
                fDeviceValue = GetFloatObjectValue("SOFTWARE_REVISION", false);
                fOnlineValue = GetFloatObjectValue("SOFTWARE_REVISION", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterSWVersion' in 'Identify'";
                    StatusInfo[StatusCount].name = "SOFTWARE_REVISION";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // A mismatch here does not stop the run. Every later check still executes, so
                // StatusInfo ends up listing all differing keys rather than only the first one.
                fDeviceValue = GetFloatObjectValue("HW_WRITE_PROTECTION", false);
                fOnlineValue = GetFloatObjectValue("HW_WRITE_PROTECTION", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'readOnlySwitchStatus' in 'Identify'";
                    StatusInfo[StatusCount].name = "HW_WRITE_PROTECTION";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // If the seven earlier checks all matched and this one differs, the entry takes
                // slot 0 with index 0. Positions reflect how many failures came before, not where
                // the check sits in the method.
                fDeviceValue = GetFloatObjectValue("DEVICE_INSTAL_DATE", false);
                fOnlineValue = GetFloatObjectValue("DEVICE_INSTAL_DATE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'deviceInstallDate' in 'Identify'";
                    StatusInfo[StatusCount].name = "DEVICE_INSTAL_DATE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // TAG goes through GetFloatObjectValue like the numeric keys. Only the two doubles
                // returned are tested, so this check reports a difference only when both reads
                // give non-NaN values.
                fDeviceValue = GetFloatObjectValue("TAG", false);
                fOnlineValue = GetFloatObjectValue("TAG", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'tag' in 'Identify'";
                    StatusInfo[StatusCount].name = "TAG";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // A NaN on one side and a number on the other, such as NaN offline and 3.0 online,
                // records nothing. A NaN therefore cannot by itself push the result to Mismatch.
                fDeviceValue = GetFloatObjectValue("DESCRIPTOR", false);
                fOnlineValue = GetFloatObjectValue("DESCRIPTOR", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'descriptor' in 'Identify'";
                    StatusInfo[StatusCount].name = "DESCRIPTOR";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // An entry recorded here still carries the 'Identify' label. The label comes only
                // from this fixed description string, not from any grouping in the data.
                fDeviceValue = GetFloatObjectValue("DEVICE_MESSAGE", false);
                fOnlineValue = GetFloatObjectValue("DEVICE_MESSAGE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'deviceMessage' in 'Identify'";
                    StatusInfo[StatusCount].name = "DEVICE_MESSAGE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Identify-Address
                fDeviceValue = GetFloatObjectValue("MAKER", false);
                // The address keys follow. They use the same float getter and the same
                // exact-equality and NaN rules as the identity keys above.
                fOnlineValue = GetFloatObjectValue("MAKER", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterManufacturer' in 'Identify'";
                    StatusInfo[StatusCount].name = "MAKER";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Each check makes two getter calls, one with false and one with true, and nothing
                // is cached between checks. A key compared twice in this method is therefore
                // fetched again each time.
                fDeviceValue = GetFloatObjectValue("STREET", false);
                fOnlineValue = GetFloatObjectValue("STREET", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterManuAddressLine1' in 'Identify'";
                    StatusInfo[StatusCount].name = "STREET";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Entries are appended in the order the checks appear here. Moving a check changes
                // the slot, and so the index, at which its entry lands.
                fDeviceValue = GetFloatObjectValue("CITY", false);
                fOnlineValue = GetFloatObjectValue("CITY", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterManuAddressLine2' in 'Identify'";
                    StatusInfo[StatusCount].name = "CITY";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // If MAKER, STREET, CITY and this key all differ and nothing earlier did, they
                // fill slots 0 to 3, and StatusCount reaches 4 after this check.
                fDeviceValue = GetFloatObjectValue("PHONE", false);
                fOnlineValue = GetFloatObjectValue("PHONE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterManuContactDetails' in 'Identify'";
                    StatusInfo[StatusCount].name = "PHONE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // SENSOR_SAP_ERP_NO is read and compared again later with a 'Parameterize'
                // description. A difference in it is therefore recorded twice, once under each
                // label.
                fDeviceValue = GetFloatObjectValue("SENSOR_SAP_ERP_NO", false);
                fOnlineValue = GetFloatObjectValue("SENSOR_SAP_ERP_NO", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorSAPERPNo' in 'Identify'";
                    StatusInfo[StatusCount].name = "SENSOR_SAP_ERP_NO";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // TX_SAP_ERP_NO is compared again in the transmitter checks. A single difference
                // gives an 'Identify' entry here and a 'Parameterize' entry later, two slots in
                // all.
                fDeviceValue = GetFloatObjectValue("TX_SAP_ERP_NO", false);
                fOnlineValue = GetFloatObjectValue("TX_SAP_ERP_NO", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterSAPERPNo' in 'Identify'";
                    StatusInfo[StatusCount].name = "TX_SAP_ERP_NO";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Sensor Description - Sensor Type
                fDeviceValue = GetFloatObjectValue("SENSOR_TYPE", false);
                // From this check on, every description ends in 'Parameterize'. Only the text
                // changes; the test, the flag update and the slot bookkeeping are the same.
                fOnlineValue = GetFloatObjectValue("SENSOR_TYPE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'SensorDescription.sensorType' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_TYPE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                //Sensor Description - Bore size
                fDeviceValue = GetFloatObjectValue("SENSOR_SIZE", false);
                // If SENSOR_TYPE and this key are the only differences in the whole run, they take
                // slots 0 and 1, StatusCount ends at 2, and Status becomes Mismatch.
                fOnlineValue = GetFloatObjectValue("SENSOR_SIZE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'SensorDescription.boreType' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_SIZE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Compared exactly: offline 12.5 against online 12.5 matches, while 12.5 against
                // 12.499999 records an entry because no rounding or tolerance is applied.
                fDeviceValue = GetFloatObjectValue("SPECIAL_SENSOR_SIZE", false);
                fOnlineValue = GetFloatObjectValue("SPECIAL_SENSOR_SIZE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'SpecialSensorBore.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SPECIAL_SENSOR_SIZE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Q_MAX_DN is compared twice in this method, here and again after the transmitter
                // calibration keys, with the same description and name both times. A single
                // difference therefore produces two entries that differ only in index.
                fDeviceValue = GetFloatObjectValue("Q_MAX_DN", false);
                fOnlineValue = GetFloatObjectValue("Q_MAX_DN", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'SensorDataQmaxDNinUserUnit.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "Q_MAX_DN";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Q_MAX is also compared twice with identical description and name. When its
                // values differ, StatusInfo holds two entries for it that differ only in index.
                fDeviceValue = GetFloatObjectValue("Q_MAX", false);
                fOnlineValue = GetFloatObjectValue("Q_MAX", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'SensorDataQmaxInUserUnit.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "Q_MAX";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Both reads land in the same two locals used by every check. The values from the
                // previous key are overwritten before this comparison and cannot leak into it.
                fDeviceValue = GetFloatObjectValue("SENSOR_SPAN", false);
                fOnlineValue = GetFloatObjectValue("SENSOR_SPAN", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'FactorySensorSpanRatio.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_SPAN";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // This is the last key in this run read through GetFloatObjectValue. The next
                // several checks switch getters without changing the test.
                fDeviceValue = GetFloatObjectValue("SENSOR_ZERO", false);
                fOnlineValue = GetFloatObjectValue("SENSOR_ZERO", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'FactorySensorZeroVelocity.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_ZERO";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Sensor Info-Signal processing
                fDeviceValue = GetUIntObjectValue("MAINS_FREQUENCY", false);
                // Switches to GetUIntObjectValue. Its result is stored in the same double locals,
                // so the comparison and both NaN tests apply unchanged.
                fOnlineValue = GetUIntObjectValue("MAINS_FREQUENCY", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'NominalMainsFreq' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "MAINS_FREQUENCY";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Read with GetUIntObjectValue like the previous key. A difference such as 1
                // offline against 2 online records one entry and clears bStatusFlag.
                fDeviceValue = GetUIntObjectValue("EXCITATION_FREQUENCY", false);
                fOnlineValue = GetUIntObjectValue("EXCITATION_FREQUENCY", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'ExitationFreq' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "EXCITATION_FREQUENCY";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // The getter is chosen per key. This one uses GetUIntObjectValue; switching a key
                // to the other getter changes only how its two values are produced, not how they
                // are compared.
                fDeviceValue = GetUIntObjectValue("COIL_CURRENT", false);
                fOnlineValue = GetUIntObjectValue("COIL_CURRENT", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'Current_100_200' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "COIL_CURRENT";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Last of the four GetUIntObjectValue keys in this group. The bookkeeping in the
                // branch is the same as for the float keys.
                fDeviceValue = GetUIntObjectValue("PRE_AMPLIFIER", false);
                fOnlineValue = GetUIntObjectValue("PRE_AMPLIFIER", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'Preamplifier' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "PRE_AMPLIFIER";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Sensor Data
                fDeviceValue = GetUIntObjectValue("SENSOR_ID", false);
                // SENSOR_ID also uses GetUIntObjectValue. When the two values are equal,
                // StatusCount stays where it was and the next check can use the same free slot.
                fOnlineValue = GetUIntObjectValue("SENSOR_ID", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorIdHARTForm' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_ID";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Second comparison of SENSOR_SAP_ERP_NO, which was already checked under
                // 'Identify'. If it differs, it now has two entries, one per label, at different
                // indexes.
                fDeviceValue = GetFloatObjectValue("SENSOR_SAP_ERP_NO", false);
                fOnlineValue = GetFloatObjectValue("SENSOR_SAP_ERP_NO", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorSAPERPNo' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_SAP_ERP_NO";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Back to GetFloatObjectValue for this key. Which getter is used has no effect on
                // the slot an entry would take.
                fDeviceValue = GetFloatObjectValue("TERM_BOARD_SW", false);
                fOnlineValue = GetFloatObjectValue("TERM_BOARD_SW", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'swVersionNumberStringForm' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TERM_BOARD_SW";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // If every check so far matched, a difference here becomes the first entry, in
                // slot 0. StatusCount alone decides the slot.
                fDeviceValue = GetFloatObjectValue("SENSOR_FIRST_CAL_DATE", false);
                fOnlineValue = GetFloatObjectValue("SENSOR_FIRST_CAL_DATE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorFirstCalDateStringForm' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_FIRST_CAL_DATE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Independent of the previous check: if only the first date key differs, only that
                // one entry is recorded, even though the two keys are checked side by side.
                fDeviceValue = GetFloatObjectValue("SENSOR_LAST_CAL_DATE", false);
                fOnlineValue = GetFloatObjectValue("SENSOR_LAST_CAL_DATE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorLastCalDateStringForm' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_LAST_CAL_DATE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Same as the other float checks. A NaN read on either side leaves StatusCount and
                // bStatusFlag as they were.
                fDeviceValue = GetFloatObjectValue("SENSOR_CAL_CERT_NO", false);
                fOnlineValue = GetFloatObjectValue("SENSOR_CAL_CERT_NO", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorCalCertNumbe' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_CAL_CERT_NO";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Returns to GetUIntObjectValue for a run of six keys. Values such as 3 offline
                // and 3 online match exactly and record nothing.
                fDeviceValue = GetUIntObjectValue("SENSOR_FIRST_CAL_LOCATION", false);
                fOnlineValue = GetUIntObjectValue("SENSOR_FIRST_CAL_LOCATION", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorFirstCalLoc' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_FIRST_CAL_LOCATION";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Next to the previous key but tested on its own. Together the two checks can add
                // zero, one or two entries.
                fDeviceValue = GetUIntObjectValue("SENSOR_LAST_CAL_LOCATION", false);
                fOnlineValue = GetUIntObjectValue("SENSOR_LAST_CAL_LOCATION", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorLastCalLoc' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_LAST_CAL_LOCATION";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // GetUIntObjectValue again. A mismatch here and in the next key would fill two
                // consecutive slots, for example 5 and 6 if five entries already existed.
                fDeviceValue = GetUIntObjectValue("SENSOR_CAL_MODUS", false);
                fOnlineValue = GetUIntObjectValue("SENSOR_CAL_MODUS", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorCalibrationMode' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_CAL_MODUS";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // The description wording does not repeat the key. A caller that needs the key
                // should read name, which is set to the same literal passed to the getters.
                fDeviceValue = GetUIntObjectValue("SENSOR_CAL_STATUS", false);
                fOnlineValue = GetUIntObjectValue("SENSOR_CAL_STATUS", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'CalibrationMode' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_CAL_STATUS";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // A GetUIntObjectValue key. It shares the double locals, so the same comparison
                // code serves both getters.
                fDeviceValue = GetUIntObjectValue("ELECTRODE_MATERIAL", false);
                fOnlineValue = GetUIntObjectValue("ELECTRODE_MATERIAL", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorElectrodeMaterials' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "ELECTRODE_MATERIAL";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Last GetUIntObjectValue key in this run; the next check reads through
                // GetFloatObjectValue again.
                fDeviceValue = GetUIntObjectValue("LINING_MATERIAL", false);
                fOnlineValue = GetUIntObjectValue("LINING_MATERIAL", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorLiningMaterials' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "LINING_MATERIAL";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Compared for strict equality like every other key: offline 1000.0 against online
                // 1001.0 records an entry.
                fDeviceValue = GetFloatObjectValue("SENSOR_RUN_HOURS", false);
                fOnlineValue = GetFloatObjectValue("SENSOR_RUN_HOURS", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorRunHoursStringForm' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_RUN_HOURS";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }

                // Sensor calibration-Field Offset Adjustment
                fDeviceValue = GetFloatObjectValue("TX_SPAN", false);
                // The source comment opens a new section, but the code does not group anything.
                // The section exists only in that comment and in the description label.
                fOnlineValue = GetFloatObjectValue("TX_SPAN", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'TransmitterSpanRatio.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TX_SPAN";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // If TX_SPAN differed and this key differs too, the two entries sit next to each
                // other, for instance at slots 3 and 4 when three entries existed before.
                fDeviceValue = GetFloatObjectValue("TX_ZERO", false);
                fOnlineValue = GetFloatObjectValue("TX_ZERO", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'TransmitterZeroVelocity.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TX_ZERO";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }

                // Transmitter Description
                fDeviceValue = GetFloatObjectValue("DEVICE_SER_NUM", false);
                // Second comparison of DEVICE_SER_NUM, already checked under 'Identify'. A
                // difference here adds another entry with the same name but a 'Parameterize'
                // description.
                fOnlineValue = GetFloatObjectValue("DEVICE_SER_NUM", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterIdHARTForm' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "DEVICE_SER_NUM";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Second comparison of TX_SAP_ERP_NO. Together with the 'Identify' check, a
                // difference in it uses two slots.
                fDeviceValue = GetFloatObjectValue("TX_SAP_ERP_NO", false);
                fOnlineValue = GetFloatObjectValue("TX_SAP_ERP_NO", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterSAPERPNo' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TX_SAP_ERP_NO";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Second comparison of SOFTWARE_REVISION. The two entries it can produce differ in
                // description label and index but share the same name.
                fDeviceValue = GetFloatObjectValue("SOFTWARE_REVISION", false);
                fOnlineValue = GetFloatObjectValue("SOFTWARE_REVISION", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterSWVersion' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SOFTWARE_REVISION";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // TX_ID is read through GetFloatObjectValue. Its description does not contain the
                // key, so name is the field to match on.
                fDeviceValue = GetFloatObjectValue("TX_ID", false);
                fOnlineValue = GetFloatObjectValue("TX_ID", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'txHardwareVersion' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TX_ID";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Like every float key, this one is compared without tolerance: two reads that
                // differ in the last bit still count as a difference.
                fDeviceValue = GetFloatObjectValue("SOM_FIRMWARE_VERSION", false);
                fOnlineValue = GetFloatObjectValue("SOM_FIRMWARE_VERSION", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'Software revision' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SOM_FIRMWARE_VERSION";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Entries store no values. A caller that wants to show both sides must read them
                // again using the key stored in name.
                fDeviceValue = GetFloatObjectValue("BOOTLOADER_VERSION", false);
                fOnlineValue = GetFloatObjectValue("BOOTLOADER_VERSION", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'bootloaderSWVStringForm' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "BOOTLOADER_VERSION";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Strict double equality: offline 5000.0 against online 5000.5 records an entry,
                // while 5000.0 against 5000.0 records none.
                fDeviceValue = GetFloatObjectValue("TX_RUN_HOURS", false);
                fOnlineValue = GetFloatObjectValue("TX_RUN_HOURS", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'txRunHoursStringForm' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TX_RUN_HOURS";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // If only the last few transmitter checks differ, their entries still start at
                // slot 0. Slots never leave gaps for keys that matched.
                fDeviceValue = GetFloatObjectValue("TX_FIRST_CAL_DATE", false);
                fOnlineValue = GetFloatObjectValue("TX_FIRST_CAL_DATE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'txFirstCalDateStringForm' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TX_FIRST_CAL_DATE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Checked separately from the previous date key. Both can fail in one run, each
                // taking its own slot.
                fDeviceValue = GetFloatObjectValue("TX_LAST_CAL_DATE", false);
                fOnlineValue = GetFloatObjectValue("TX_LAST_CAL_DATE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'txLastCalDateStringForm' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TX_LAST_CAL_DATE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Float getter again. A NaN offline value, paired with any online value, leaves
                // this key out of StatusInfo entirely.
                fDeviceValue = GetFloatObjectValue("TX_CAL_CERT_NO", false);
                fOnlineValue = GetFloatObjectValue("TX_CAL_CERT_NO", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterCalCertNumber' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TX_CAL_CERT_NO";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Switches to GetUIntObjectValue for two keys. The double locals hold the results,
                // so the test is unchanged.
                fDeviceValue = GetUIntObjectValue("TX_FIRST_CAL_LOCATION", false);
                fOnlineValue = GetUIntObjectValue("TX_FIRST_CAL_LOCATION", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterFirstCalLoc' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TX_FIRST_CAL_LOCATION";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Second GetUIntObjectValue key of this pair. A difference of any size, even 1,
                // records an entry.
                fDeviceValue = GetUIntObjectValue("TX_LAST_CAL_LOCATION", false);
                fOnlineValue = GetUIntObjectValue("TX_LAST_CAL_LOCATION", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterLastCalLoc' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TX_LAST_CAL_LOCATION";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Second comparison of Q_MAX_DN, with the same description and name as the first.
                // When the values differ, StatusInfo holds two entries alike in every field except
                // index.
                fDeviceValue = GetFloatObjectValue("Q_MAX_DN", false);
                fOnlineValue = GetFloatObjectValue("Q_MAX_DN", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'SensorDataQmaxDNinUserUnit.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "Q_MAX_DN";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Second comparison of Q_MAX, again with the same description and name as the
                // earlier check. A difference uses two slots.
                fDeviceValue = GetFloatObjectValue("Q_MAX", false);
                fOnlineValue = GetFloatObjectValue("Q_MAX", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'SensorDataQmaxInUserUnit.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "Q_MAX";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Float getter. Like all other checks, this one only appends entries and never
                // overwrites earlier ones.
                fDeviceValue = GetFloatObjectValue("SENSOR_LOCATION_TAG", false);
                fOnlineValue = GetFloatObjectValue("SENSOR_LOCATION_TAG", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorLocationString' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_LOCATION_TAG";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // If this is the first difference after two earlier entries, it lands at slot 2
                // with index 2.
                fDeviceValue = GetFloatObjectValue("SENSOR_TAG", false);
                fOnlineValue = GetFloatObjectValue("SENSOR_TAG", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'sensorTag' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_TAG";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                //Transmitter Info - Process Value
                fDeviceValue = GetUIntObjectValue("TOTALIZER_PULSE_UNIT", false);
                // GetUIntObjectValue for the two unit keys. Whatever values they return are
                // compared only for equality, so any change counts as a difference.
                fOnlineValue = GetUIntObjectValue("TOTALIZER_PULSE_UNIT", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'totDispUnits.unitsCode' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TOTALIZER_PULSE_UNIT";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Independent of the previous unit key: a difference in only one of them records
                // exactly one entry.
                fDeviceValue = GetUIntObjectValue("FLOW_VELOCITY_UNIT", false);
                fOnlineValue = GetUIntObjectValue("FLOW_VELOCITY_UNIT", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'FlowVelocityUnits.unitsCode' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "FLOW_VELOCITY_UNIT";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Transmitter Info - Signal processing
                fDeviceValue = GetFloatObjectValue("DAMPING", false);
                // Back to GetFloatObjectValue. Offline 1.0 against online 2.0 records an entry and
                // makes the final result Mismatch.
                fOnlineValue = GetFloatObjectValue("DAMPING", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'ResponseTime.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "DAMPING";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Compared raw, so values that differ only in later decimal places, such as 0.01
                // and 0.010001, still count as different.
                fDeviceValue = GetFloatObjectValue("LOW_FLOW_CUTOFF", false);
                fOnlineValue = GetFloatObjectValue("LOW_FLOW_CUTOFF", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'UserCutOffLevelQmaxRatio.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "LOW_FLOW_CUTOFF";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Related to the previous key only by position. The two are tested separately, and
                // neither affects the other's outcome.
                fDeviceValue = GetFloatObjectValue("LOW_FLOW_CUTOFF_HYSTERESIS", false);
                fOnlineValue = GetFloatObjectValue("LOW_FLOW_CUTOFF_HYSTERESIS", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'UserCutOffHysteresisQmaxRatio.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "LOW_FLOW_CUTOFF_HYSTERESIS";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Transmitter Info- Installation
                fDeviceValue = GetFloatObjectValue("TX_LOCATION_TAG", false);
                // The installation keys follow, with the same float getter and strict test as the
                // checks above.
                fOnlineValue = GetFloatObjectValue("TX_LOCATION_TAG", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterLocationString' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TX_LOCATION_TAG";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // A mismatch here adds one entry at StatusCount. With 30 earlier entries it would
                // sit at slot 30 with index 30.
                fDeviceValue = GetFloatObjectValue("TX_TAG", false);
                fOnlineValue = GetFloatObjectValue("TX_TAG", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'transmitterTag' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "TX_TAG";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // GetUIntObjectValue for the next four keys; the same double locals receive their
                // results.
                fDeviceValue = GetUIntObjectValue("METER_MODE", false);
                fOnlineValue = GetUIntObjectValue("METER_MODE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'MeterMode' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "METER_MODE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Compared exactly: 0 offline against 1 online records an entry.
                fDeviceValue = GetUIntObjectValue("FLOW_DIRECTION", false);
                fOnlineValue = GetUIntObjectValue("FLOW_DIRECTION", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'FlowDirection' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "FLOW_DIRECTION";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Transmitter Info- Deivce Output -Digital Output
                fDeviceValue = GetUIntObjectValue("DIGITAL_OUTPUT_FUNCTION", false);
                // GetUIntObjectValue. An entry here puts the key in name, even though the
                // description uses different wording.
                fOnlineValue = GetUIntObjectValue("DIGITAL_OUTPUT_FUNCTION", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'do1do2Funct' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "DIGITAL_OUTPUT_FUNCTION";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Last GetUIntObjectValue key before a long run of GetFloatObjectValue checks.
                fDeviceValue = GetUIntObjectValue("PULSE_MODE", false);
                fOnlineValue = GetUIntObjectValue("PULSE_MODE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'pulseMode' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "PULSE_MODE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Float getter: 10.0 against 10.0 matches, while 10.0 against 100.0 records an
                // entry.
                fDeviceValue = GetFloatObjectValue("PULSES_PER_UNIT", false);
                fOnlineValue = GetFloatObjectValue("PULSES_PER_UNIT", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'pulseFactor.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "PULSES_PER_UNIT";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Runs whether or not the previous key matched. Checks depend on each other only
                // through the shared counter and flag.
                fDeviceValue = GetFloatObjectValue("FULLSCALE_FREQUENCY", false);
                fOnlineValue = GetFloatObjectValue("FULLSCALE_FREQUENCY", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'fScaleFreq.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "FULLSCALE_FREQUENCY";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Same test. A NaN from either getter call keeps this key out of the result.
                fDeviceValue = GetFloatObjectValue("PULSE_WIDTH", false);
                fOnlineValue = GetFloatObjectValue("PULSE_WIDTH", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'pulseWidth.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "PULSE_WIDTH";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Each of these output checks appends at most one entry. Even if all of them
                // differ, the total stays within the 126 possible entries.
                fDeviceValue = GetFloatObjectValue("LIMIT_FREQUENCY", false);
                fOnlineValue = GetFloatObjectValue("LIMIT_FREQUENCY", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'limitFreq.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "LIMIT_FREQUENCY";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // The getter is fixed per check in the source. This key and the alarm keys below
                // all use GetFloatObjectValue.
                fDeviceValue = GetFloatObjectValue("LOGIC_SIGNAL_SOURCE", false);
                fOnlineValue = GetFloatObjectValue("LOGIC_SIGNAL_SOURCE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'lgcSgnlSrc_2' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "LOGIC_SIGNAL_SOURCE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // If both this key and the previous one differ, they fill consecutive slots. If
                // only this one differs, it takes the slot the previous one would have used.
                fDeviceValue = GetFloatObjectValue("LOGIC_ACTION", false);
                fOnlineValue = GetFloatObjectValue("LOGIC_ACTION", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'lgcActStte_2' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "LOGIC_ACTION";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // These keys are compared the same way as the configuration keys; no group gets
                // special handling.
                fDeviceValue = GetFloatObjectValue("LOGIC_GENERAL_ALARM", false);
                fOnlineValue = GetFloatObjectValue("LOGIC_GENERAL_ALARM", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'digitalOut_DO2_GeneralAlarmBehaviour' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "LOGIC_GENERAL_ALARM";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // An independent check. A difference here and nowhere else gives StatusCount 1 and
                // Status Mismatch.
                fDeviceValue = GetFloatObjectValue("LOGIC_MIN_ALARM", false);
                fOnlineValue = GetFloatObjectValue("LOGIC_MIN_ALARM", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'digitalOut_DO2_MinAlarmBehaviour' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "LOGIC_MIN_ALARM";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Strict double test with the NaN guards: 2.0 offline against 3.0 online records
                // an entry.
                fDeviceValue = GetFloatObjectValue("LOGIC_MAX_ALARM", false);
                fOnlineValue = GetFloatObjectValue("LOGIC_MAX_ALARM", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'digitalOut_DO2_MaxAlarmBehaviour' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "LOGIC_MAX_ALARM";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Last key in this alarm series; the next checks keep the float getter.
                fDeviceValue = GetFloatObjectValue("LOGIC_EMPTY_PIPE_ALARM", false);
                fOnlineValue = GetFloatObjectValue("LOGIC_EMPTY_PIPE_ALARM", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'digitalOut_DO2_EmptyPipeBehaviour' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "LOGIC_EMPTY_PIPE_ALARM";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Float getter. Equal values record nothing and leave the next free slot
                // unchanged.
                fDeviceValue = GetFloatObjectValue("EMPTY_PIPE_ON_OFF", false);
                fOnlineValue = GetFloatObjectValue("EMPTY_PIPE_ON_OFF", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'EmptyPipeOnOff' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "EMPTY_PIPE_ON_OFF";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // The description and the key differ in wording here, so matching results by
                // description text would not find this key; name carries the key.
                fDeviceValue = GetFloatObjectValue("SENSOR_MEASURE_ON_OFF", false);
                fOnlineValue = GetFloatObjectValue("SENSOR_MEASURE_ON_OFF", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'DiagnosticsModes' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SENSOR_MEASURE_ON_OFF";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Last float key before the run of GetUIntObjectValue checks.
                fDeviceValue = GetFloatObjectValue("REFERENCE", false);
                fOnlineValue = GetFloatObjectValue("REFERENCE", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'Reference' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "REFERENCE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Begins a run of six GetUIntObjectValue keys whose results share the double
                // locals.
                fDeviceValue = GetUIntObjectValue("SIGNAL_RATIO", false);
                fOnlineValue = GetUIntObjectValue("SIGNAL_RATIO", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'SignalProportion' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SIGNAL_RATIO";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Compared exactly: 100 against 101 records an entry.
                fDeviceValue = GetUIntObjectValue("SIGNAL_MAX", false);
                fOnlineValue = GetUIntObjectValue("SIGNAL_MAX", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'SignalMax' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SIGNAL_MAX";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Checked separately from the previous key. Both, either or neither can add an
                // entry.
                fDeviceValue = GetUIntObjectValue("SIGNAL_MIN", false);
                fOnlineValue = GetUIntObjectValue("SIGNAL_MIN", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'SignalMin' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SIGNAL_MIN";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // The same NaN guards run here as in every other check, whichever getter supplied
                // the values.
                fDeviceValue = GetUIntObjectValue("SIGNAL_ERROR", false);
                fOnlineValue = GetUIntObjectValue("SIGNAL_ERROR", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'SignalError' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "SIGNAL_ERROR";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // GetUIntObjectValue. An entry here takes the next free slot, for example slot 0
                // if nothing earlier differed.
                fDeviceValue = GetUIntObjectValue("NV_RESETS", false);
                fOnlineValue = GetUIntObjectValue("NV_RESETS", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'SignalDC' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "NV_RESETS";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Transmitter Info- TransmitterValues
                fDeviceValue = GetUIntObjectValue("AMPLIFICATION_INTERNAL", false);
                // Last GetUIntObjectValue key in the method. Every remaining check reads with
                // GetFloatObjectValue.
                fOnlineValue = GetUIntObjectValue("AMPLIFICATION_INTERNAL", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'Amplificationinternal' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "AMPLIFICATION_INTERNAL";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Float getter with no tolerance: offline 45.2 against online 45.3 records an
                // entry.
                fDeviceValue = GetFloatObjectValue("COIL_RESISTOR", false);
                fOnlineValue = GetFloatObjectValue("COIL_RESISTOR", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'CoilResistor' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "COIL_RESISTOR";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Paired in the source with the next key, but each is tested and recorded on its
                // own.
                fDeviceValue = GetFloatObjectValue("ELEC_IMP_E1_GND", false);
                fOnlineValue = GetFloatObjectValue("ELEC_IMP_E1_GND", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'DV_Ze1g.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "ELEC_IMP_E1_GND";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // If both this key and the previous one differ, they take consecutive slots, such
                // as 10 and 11 when ten entries came before.
                fDeviceValue = GetFloatObjectValue("ELEC_IMP_E2_GND", false);
                fOnlineValue = GetFloatObjectValue("ELEC_IMP_E2_GND", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'DV_Ze2g.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "ELEC_IMP_E2_GND";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Transmitter Info- TransmitterLimits-MinMaxAlarm
                fDeviceValue = GetFloatObjectValue("ELEC_IMP_MAX_ALARM", false);
                // The limit keys that follow are compared as plain values; nothing checks them
                // against each other or against the values they bound.
                fOnlineValue = GetFloatObjectValue("ELEC_IMP_MAX_ALARM", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'ElectrodeResistanceRange.max' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "ELEC_IMP_MAX_ALARM";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // An independent check: whether the previous key differed has no effect on this
                // one.
                fDeviceValue = GetFloatObjectValue("ELEC_IMP_MIN_ALARM", false);
                fOnlineValue = GetFloatObjectValue("ELEC_IMP_MIN_ALARM", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'ElectrodeResistanceRange.min' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "ELEC_IMP_MIN_ALARM";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Float getter and strict equality: 200.0 against 200.0 matches, and 200.0 against
                // 199.0 records an entry.
                fDeviceValue = GetFloatObjectValue("COIL_RESISTOR_MAX_ALARM", false);
                fOnlineValue = GetFloatObjectValue("COIL_RESISTOR_MAX_ALARM", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'CoilResistanceRange.Max' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "COIL_RESISTOR_MAX_ALARM";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Same pattern. An entry here always gets the description shown, whichever side
                // holds the larger value.
                fDeviceValue = GetFloatObjectValue("COIL_RESISTOR_MIN_ALARM", false);
                fOnlineValue = GetFloatObjectValue("COIL_RESISTOR_MIN_ALARM", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'CoilResistanceRange.Min' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "COIL_RESISTOR_MIN_ALARM";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Only inequality is tested, never direction: 0.8 against 0.9 and 0.9 against 0.8
                // both record the same entry.
                fDeviceValue = GetFloatObjectValue("MAX_FLOWRATE_ALARM", false);
                fOnlineValue = GetFloatObjectValue("MAX_FLOWRATE_ALARM", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'UserAlarmFlowRateLowerLevelRatio.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "MAX_FLOWRATE_ALARM";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Last of the limit keys. A NaN on either side leaves it unreported.
                fDeviceValue = GetFloatObjectValue("MIN_FLOWRATE_ALARM", false);
                fOnlineValue = GetFloatObjectValue("MIN_FLOWRATE_ALARM", true);
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'UserAlarmFlowRateUpperLevelRatio.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "MIN_FLOWRATE_ALARM";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }

                // Transmitter Info- Device Output-Frequency Output
                fDeviceValue = GetFloatObjectValue("OUTPUT_FREQ", false);
                // The only check in this output group. A difference records one entry with the
                // 'Parameterize' label.
                fOnlineValue = GetFloatObjectValue("OUTPUT_FREQ", true);

                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'output1Freq.value' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "OUTPUT_FREQ";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Transmitter Info- Device Output- General Purpose Output Logic
                fDeviceValue = GetFloatObjectValue("OUTPUT_LOGIC", false);
                // Float getter; equal reads leave StatusCount unchanged for the next check.
                fOnlineValue = GetFloatObjectValue("OUTPUT_LOGIC", true);

                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'output1Logic' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "OUTPUT_LOGIC";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Transmitter Info- User Interface-Local Display
                fDeviceValue = GetFloatObjectValue("LANGUAGE", false);
                // If nothing before differed, a difference here becomes slot 0, even though this
                // check comes late in the method.
                fOnlineValue = GetFloatObjectValue("LANGUAGE", true);

                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'language' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "LANGUAGE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Transmitter Info- User Interface-Local Display-Display Main Operator View
                fDeviceValue = GetFloatObjectValue("CONTRAST", false);
                // Same strict test: offline 5.0 against online 6.0 records an entry.
                fOnlineValue = GetFloatObjectValue("CONTRAST", true);
                
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'contrast' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "CONTRAST";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }

                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 1
                fDeviceValue = GetFloatObjectValue("VIEW_1_DISPLAY_MODE", false);
                // The view-1 keys read here and below are compared one by one. A difference in all
                // five of them would use five consecutive slots.
                fOnlineValue = GetFloatObjectValue("VIEW_1_DISPLAY_MODE", true);

                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 1
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'displayMode_1' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_1_DISPLAY_MODE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Checked regardless of whether the display mode above matched; no check is
                // skipped based on another.
                fDeviceValue = GetFloatObjectValue("VIEW_1_LINE_1", false);
                fOnlineValue = GetFloatObjectValue("VIEW_1_LINE_1", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 1
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_1_1' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_1_LINE_1";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Float getter. A difference adds one entry and moves StatusCount forward by one.
                fDeviceValue = GetFloatObjectValue("VIEW_1_LINE_2", false);
                fOnlineValue = GetFloatObjectValue("VIEW_1_LINE_2", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 1
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_1_2' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_1_LINE_2";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Same exact comparison. A NaN on either side means no entry for this key.
                fDeviceValue = GetFloatObjectValue("VIEW_1_LINE_3", false);
                fOnlineValue = GetFloatObjectValue("VIEW_1_LINE_3", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 1
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_1_3' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_1_LINE_3";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Last of the view-1 keys; the view-2 checks that follow repeat the same five keys
                // for the second view.
                fDeviceValue = GetFloatObjectValue("VIEW_1_BARGRAPH", false);
                fOnlineValue = GetFloatObjectValue("VIEW_1_BARGRAPH", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 1
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_1_bargraph' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_1_BARGRAPH";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Starts the view-2 keys. If all view-1 keys differed and nothing else did, an
                // entry here would take slot 5.
                fDeviceValue = GetFloatObjectValue("VIEW_2_DISPLAY_MODE", false);
                fOnlineValue = GetFloatObjectValue("VIEW_2_DISPLAY_MODE", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 2
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'displayMode_2' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_2_DISPLAY_MODE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Independent check; an entry takes whatever slot StatusCount points to at this
                // moment.
                fDeviceValue = GetFloatObjectValue("VIEW_2_LINE_1", false);
                fOnlineValue = GetFloatObjectValue("VIEW_2_LINE_1", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 2
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_2_1' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_2_LINE_1";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Float getter with strict equality: 2.0 against 2.0 matches, while 2.0 against
                // 3.0 records an entry.
                fDeviceValue = GetFloatObjectValue("VIEW_2_LINE_2", false);
                fOnlineValue = GetFloatObjectValue("VIEW_2_LINE_2", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 2
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_2_2' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_2_LINE_2";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Same pattern as the neighbouring view keys; only the key and description change.
                fDeviceValue = GetFloatObjectValue("VIEW_2_LINE_3", false);
                fOnlineValue = GetFloatObjectValue("VIEW_2_LINE_3", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 2
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_2_3' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_2_LINE_3";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Last of the view-2 keys; the view-3 keys follow in the same order.
                fDeviceValue = GetFloatObjectValue("VIEW_2_BARGRAPH", false);
                fOnlineValue = GetFloatObjectValue("VIEW_2_BARGRAPH", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 2
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_2_bargraph' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_2_BARGRAPH";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Starts the view-3 keys, read through GetFloatObjectValue like all remaining
                // checks.
                fDeviceValue = GetFloatObjectValue("VIEW_3_DISPLAY_MODE", false);
                fOnlineValue = GetFloatObjectValue("VIEW_3_DISPLAY_MODE", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 3
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'displayMode_3' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_3_DISPLAY_MODE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // A difference here records one entry; matches and NaN reads record none.
                fDeviceValue = GetFloatObjectValue("VIEW_3_LINE_1", false);
                fOnlineValue = GetFloatObjectValue("VIEW_3_LINE_1", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 3
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_3_1' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_3_LINE_1";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Checked even if every earlier check already failed. The method never stops
                // early.
                fDeviceValue = GetFloatObjectValue("VIEW_3_LINE_2", false);
                fOnlineValue = GetFloatObjectValue("VIEW_3_LINE_2", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 3
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_3_2' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_3_LINE_2";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Strict equality: 4.0 offline against 4.0 online leaves StatusInfo unchanged.
                fDeviceValue = GetFloatObjectValue("VIEW_3_LINE_3", false);
                fOnlineValue = GetFloatObjectValue("VIEW_3_LINE_3", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 3
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_3_3' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_3_LINE_3";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Last of the view-3 keys.
                fDeviceValue = GetFloatObjectValue("VIEW_3_BARGRAPH", false);
                fOnlineValue = GetFloatObjectValue("VIEW_3_BARGRAPH", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 3
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_3_bargraph' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_3_BARGRAPH";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Starts the view-4 keys, the last view group compared.
                fDeviceValue = GetFloatObjectValue("VIEW_4_DISPLAY_MODE", false);
                fOnlineValue = GetFloatObjectValue("VIEW_4_DISPLAY_MODE", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 4
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'displayMode_4' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_4_DISPLAY_MODE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // An entry here records only the key and description, not the differing values.
                fDeviceValue = GetFloatObjectValue("VIEW_4_LINE_1", false);
                fOnlineValue = GetFloatObjectValue("VIEW_4_LINE_1", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 4
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_4_1' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_4_LINE_1";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Same test as the other view keys.
                fDeviceValue = GetFloatObjectValue("VIEW_4_LINE_2", false);
                fOnlineValue = GetFloatObjectValue("VIEW_4_LINE_2", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 4
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_4_2' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_4_LINE_2";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // If this were the only difference in the run, StatusCount would end at 1 and
                // Status would be Mismatch.
                fDeviceValue = GetFloatObjectValue("VIEW_4_LINE_3", false);
                fOnlineValue = GetFloatObjectValue("VIEW_4_LINE_3", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View -Main Operator View 4
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_4_3' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_4_LINE_3";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Last of the view-4 keys.
                fDeviceValue = GetFloatObjectValue("VIEW_4_BARGRAPH", false);
                fOnlineValue = GetFloatObjectValue("VIEW_4_BARGRAPH", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Main Operator View 4
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'mainOperatorView_4_bargraph' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "VIEW_4_BARGRAPH";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Auto Scroll
                fDeviceValue = GetFloatObjectValue("AUTOSCROLL", false); 
                // Float getter. A difference here adds an entry like any other, with no special
                // handling.
                fOnlineValue = GetFloatObjectValue("AUTOSCROLL", true);

                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'autoscrollEnable' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "AUTOSCROLL";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Compared exactly: 2.0 against 3.0 records an entry, 3.0 against 3.0 does not.
                fDeviceValue = GetFloatObjectValue("DECIMAL_PLACES_FLOWRATE", false);
                fOnlineValue = GetFloatObjectValue("DECIMAL_PLACES_FLOWRATE", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Decimal Places
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'customDP_1' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "DECIMAL_PLACES_FLOWRATE";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Independent of the previous decimal-places key; each records its own entry.
                fDeviceValue = GetFloatObjectValue("DECIMAL_PLACES_VOLUME", false);
                fOnlineValue = GetFloatObjectValue("DECIMAL_PLACES_VOLUME", true);
                // Transmitter Info- User Interface-Local Display-Display Main Operator View-Decimal Places
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'customDP_2' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "DECIMAL_PLACES_VOLUME";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // Transmitter Info- User Interface-Local Display-Display Other Settings
                fDeviceValue = GetFloatObjectValue("DATE_FORMAT", false);
                // This is the last of the 126 checks, and StatusCount is at most 126 after it.
                // Checks appended after this one still fit as long as the total stays at or below
                // 170; a write past the array end would throw IndexOutOfRangeException, which the
                // catch below does not handle.
                fOnlineValue = GetFloatObjectValue("DATE_FORMAT", true);

                // Transmitter Info- User Interface-Local Display-Display Other Settings
                if (fOnlineValue != fDeviceValue && !double.IsNaN(fOnlineValue) && !double.IsNaN(fDeviceValue))
                {
                    bStatusFlag = false;
                    StatusInfo[StatusCount].description = "values mismatch for 'DateFormat' in 'Parameterize'";
                    StatusInfo[StatusCount].name = "DATE_FORMAT";
                    StatusInfo[StatusCount].index = StatusCount;
                    ++StatusCount;
                }
                // bStatusFlag is false exactly when at least one entry was written. Match
                // therefore comes with no slots filled, and Mismatch with slot 0 filled.
                if (bStatusFlag == true)
                    Status = DatasetComparisonStatusFlag.Match;
                else
                {
                    // Chosen even when only one of the 126 checks differed; no threshold applies.
                    Status = DatasetComparisonStatusFlag.Mismatch;
                }
                // True only means the comparison ran to the end. The verdict itself travels in
                // Status and StatusInfo, not in this return value.
                return true;
            }
            catch (NullReferenceException nullRefEx)
            {
                // Writes the exception message and stack trace as a single string at Error
                // severity.
                objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME,
                    Severity.Error, nullRefEx.Message + nullRefEx.StackTrace);
                // If the exception came from one of the comparisons, Status has not been assigned
                // yet and keeps the caller's value. StatusInfo already points to the new array,
                // holding only the entries written before the exception.
                return false;
            }
        }
		#endregion
	}
}
