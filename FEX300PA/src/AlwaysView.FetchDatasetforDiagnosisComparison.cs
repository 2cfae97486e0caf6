/*
 * Collects a fixed, ordered list of named parameter values into name/value pairs and hands them
 * back through a ref array for a diagnosis comparison. The one method first requires the shared
 * objDtgItems field to be set. It then allocates a 180-slot array and performs 125 reads in a
 * fixed order, each through one of four getters (GetUIntObjectValue, GetStringObjectValue,
 * GetFloatObjectValue, GetPCAObjectValue), and turns each result into text with ToString.
 * Non-empty text is packed into consecutive slots, while empty text is skipped and only lowers the
 * overall result to false. A NullReferenceException during the reads is traced through
 * objDTGDebuggerHelper and also yields false, leaving the caller with the slots filled up to that
 * point.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
//-- For DataDictionary
//--
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    public sealed partial class AlwaysView : DRAVEVIO.DTM500.Library.IView, IDTMStartAlwaysCallback, IAlwaysView, DRAVEVIO.DTM500.Library.IResource, IDisposable
    {
          #region IDTMStartAlwaysCallback Members

        /// <summary> FormPA - implement IDTMStartAlwaysCallback Interface
        /// all required parameter for the diagnosis comparison is gathered from the DTM and the device
        /// 
        /// </summary>
        /// <param name="Dataset">contains the parameter name and value pairs to be send to the DTM500 device comparison connector</param>
        /// <returns>true: successfully fetched all required parameter
        /// false: errors when fetching the parameter </returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DRAVEVIO.DTM500.Library.DatasetItem[] Dataset)
        {
            // Guard on the shared objDtgItems field: when it is null the method returns before
            // Dataset is assigned, so the caller's array reference stays exactly as it was passed
            // in and none of the getters below is called.
            if (objDtgItems == null)
            {
                // The failure is reported only through the trace helper with Error severity; the
                // caller learns nothing beyond the false return value.
                objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");
                // This false cannot be told apart from a false caused by an empty value further
                // down, because both outcomes are reported through the same bool.
                return false;
            }

            // Only NullReferenceException is caught below. Any other exception raised by a getter,
            // a ToString call or the array indexer (for example IndexOutOfRangeException) leaves
            // this method and reaches the caller.
            try
            {
                // Assigning to the ref parameter writes the new array straight into the caller's
                // variable. If the reads later abort through the catch, the caller already holds
                // this array with the slots filled so far. 180 is a ceiling, not a count: only 125
                // reads follow, so at least 55 trailing slots keep the values the array was
                // created with.
                Dataset = new DRAVEVIO.DTM500.Library.DatasetItem[180];
                // i_Item is both the next free slot and, at the end, the number of filled entries.
                // It advances only on non-empty text, which keeps the filled entries contiguous
                // from index 0. If all 125 reads produce text it ends at 125; if one comes back
                // empty it ends at 124.
                int i_Item = 0;
                // success starts true and is only ever lowered. An empty value does not stop the
                // remaining reads, so a false result can still come with almost every slot filled.
                bool success = true;

                //PCA Parameter to Fetch

                // HART Protocol parameters
                // PCA >>> DEV_ID [START]
                string strTempValue = GetUIntObjectValue("DEVICE_MAN_ID").ToString();
                // Every block follows this shape: read, convert to text, and write only if the
                // text is non-empty. A null from a getter never reaches this test, because the
                // ToString call on it throws NullReferenceException first and the catch ends all
                // remaining reads. Only an empty string takes the skip branch. When present,
                // DEVICE_MAN_ID goes to slot 0.
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    // Parameter and Value are written to the same slot before i_Item moves on, so
                    // each filled slot holds a matching pair. In every block here, the name
                    // written is the same literal passed to the getter.
                    Dataset[i_Item].Parameter = "DEVICE_MAN_ID";
                    Dataset[i_Item].Value = strTempValue;
                    // Advancing only after both fields are set is what the later blocks rely on,
                    // because the next read writes into the slot right after this one.
                    i_Item++;
                }
                else success = false;
                // With DEVICE_MAN_ID present, DEVICE_TYPE lands in slot 1. Had DEVICE_MAN_ID come
                // back empty, it would land in slot 0 instead, which is why entries have to be
                // matched by their Parameter name rather than by index.
                strTempValue = GetUIntObjectValue("DEVICE_TYPE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "DEVICE_TYPE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // DEVICE_SER_NUM is read here (slot 2 when all earlier reads produce text) and
                // again further down, so the same name can occur twice in the returned array.
                strTempValue = GetUIntObjectValue("DEVICE_SER_NUM").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "DEVICE_SER_NUM";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;

                // HARDWARE_REVISION and SOFTWARE_REVISION are read through GetStringObjectValue,
                // whereas the three reads before them use GetUIntObjectValue. The getter chosen
                // decides whose ToString produces the stored text.
                strTempValue = GetStringObjectValue("HARDWARE_REVISION").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "HARDWARE_REVISION";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // This first SOFTWARE_REVISION read takes slot 4 on a full read. The same name is
                // read again near slot 44, and the two entries are filled independently, so one
                // may be present while the other was skipped.
                strTempValue = GetStringObjectValue("SOFTWARE_REVISION").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SOFTWARE_REVISION";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // HW_WRITE_PROTECTION ends the first run of typed reads and lands at slot 5 when
                // nothing before it was skipped.
                strTempValue = GetUIntObjectValue("HW_WRITE_PROTECTION").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "HW_WRITE_PROTECTION";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;

                // The four reads from here to DEVICE_MESSAGE are the only ones in the method that
                // go through GetPCAObjectValue; every other parameter uses the UInt, String or
                // Float getter. DEVICE_INSTAL_DATE lands in slot 6 when all earlier reads produced
                // text.
                strTempValue = GetPCAObjectValue("DEVICE_INSTAL_DATE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "DEVICE_INSTAL_DATE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // An empty TAG shifts everything after it down by one. DESCRIPTOR would then
                // occupy slot 7 instead of 8, the final count would be 124, and the method would
                // return false.
                strTempValue = GetPCAObjectValue("TAG").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TAG";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetPCAObjectValue("DESCRIPTOR").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "DESCRIPTOR";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // DEVICE_MESSAGE, at slot 9 on a full read, is the last entry between the DEV_ID
                // markers, so at most ten entries come from that bracketed run.
                strTempValue = GetPCAObjectValue("DEVICE_MESSAGE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "DEVICE_MESSAGE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // <<< DEV_ID [END]
                // HART Protocol Parameters


                // ProcessMaster specific parameters
                // PCA >>> MAKER_ADDRESS [START]
                strTempValue = GetStringObjectValue("MAKER").ToString();
                // MAKER, STREET, CITY and PHONE are string reads into slots 10 to 13 on a full
                // read. Only emptiness is checked here, so any non-empty text the getter returns
                // is copied through unchanged.
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "MAKER";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("STREET").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "STREET";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("CITY").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "CITY";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("PHONE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "PHONE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // <<< MAKER_ADDRESS [END]

                strTempValue = GetStringObjectValue("SENSOR_SAP_ERP_NO").ToString();
                // SENSOR_SAP_ERP_NO (slot 14) and TX_SAP_ERP_NO (slot 15) are each read a second
                // time further down, so each of these names can occur twice in the output.
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_SAP_ERP_NO";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("TX_SAP_ERP_NO").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TX_SAP_ERP_NO";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;

                // SENSOR_TYPE and SENSOR_SIZE are read via GetUIntObjectValue, while
                // SPECIAL_SENSOR_SIZE just below uses GetFloatObjectValue. The stored text
                // therefore follows the formatting of whatever each getter returns.
                strTempValue = GetUIntObjectValue("SENSOR_TYPE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_TYPE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("SENSOR_SIZE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_SIZE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("SPECIAL_SENSOR_SIZE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SPECIAL_SENSOR_SIZE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;             

                // Q_MAX_DN (slot 19) and Q_MAX (slot 20) are also read again after the TX_ run,
                // which gives two entries under each name when both reads produce text.
                strTempValue = GetFloatObjectValue("Q_MAX_DN").ToString();
               
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "Q_MAX_DN";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("Q_MAX").ToString();
               
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "Q_MAX";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // SENSOR_SPAN and SENSOR_ZERO are float reads at slots 21 and 22. As with every
                // block, a value whose text form is empty is dropped and the names after it move
                // up one slot.
                strTempValue = GetFloatObjectValue("SENSOR_SPAN").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_SPAN";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("SENSOR_ZERO").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_ZERO";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // MAINS_FREQUENCY through PRE_AMPLIFIER (slots 23 to 26 on a full read) all go
                // through GetUIntObjectValue.
                strTempValue = GetUIntObjectValue("MAINS_FREQUENCY").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "MAINS_FREQUENCY";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("EXCITATION_FREQUENCY").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "EXCITATION_FREQUENCY";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("COIL_CURRENT").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "COIL_CURRENT";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("PRE_AMPLIFIER").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "PRE_AMPLIFIER";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;

                              // SENSOR_ID starts a run of ten reads at slots 27 to 36 on a full
                              // read. Within it, string and UInt getters alternate by name rather
                              // than following a single type.
                              strTempValue = GetUIntObjectValue("SENSOR_ID").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_ID";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // Second read of SENSOR_SAP_ERP_NO. With no earlier gaps it sits at slot 28,
                // fourteen slots after its first occurrence at slot 14. Both reads use the same
                // getter and name, so the two entries carry the same Parameter.
                strTempValue = GetStringObjectValue("SENSOR_SAP_ERP_NO").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_SAP_ERP_NO";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("TERM_BOARD_SW").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TERM_BOARD_SW";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // The SENSOR_ calibration dates and certificate number are read with
                // GetStringObjectValue, so the stored value is the getter's text as-is; this
                // method does no date parsing or reformatting.
                strTempValue = GetStringObjectValue("SENSOR_FIRST_CAL_DATE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_FIRST_CAL_DATE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("SENSOR_LAST_CAL_DATE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_LAST_CAL_DATE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("SENSOR_CAL_CERT_NO").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_CAL_CERT_NO";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // The SENSOR_ calibration locations, mode and status (slots 33 to 36 on a full
                // read) go back to GetUIntObjectValue.
                strTempValue = GetUIntObjectValue("SENSOR_FIRST_CAL_LOCATION").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_FIRST_CAL_LOCATION";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("SENSOR_LAST_CAL_LOCATION").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_LAST_CAL_LOCATION";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("SENSOR_CAL_MODUS").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_CAL_MODUS";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("SENSOR_CAL_STATUS").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_CAL_STATUS";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;

                               // ELECTRODE_MATERIAL and LINING_MATERIAL are UInt reads at slots 37
                               // and 38 on a full read.
                               strTempValue = GetUIntObjectValue("ELECTRODE_MATERIAL").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "ELECTRODE_MATERIAL";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("LINING_MATERIAL").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "LINING_MATERIAL";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // SENSOR_RUN_HOURS is read through GetStringObjectValue rather than a numeric
                // getter, as is TX_RUN_HOURS further down, so the stored text is exactly what the
                // string getter yields.
                strTempValue = GetStringObjectValue("SENSOR_RUN_HOURS").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_RUN_HOURS";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // TX_SPAN and TX_ZERO (slots 40 and 41) are float reads, the same way SENSOR_SPAN
                // and SENSOR_ZERO are read above.
                strTempValue = GetFloatObjectValue("TX_SPAN").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TX_SPAN";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("TX_ZERO").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TX_ZERO";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;

                // DEVICE_SER_NUM, TX_SAP_ERP_NO and SOFTWARE_REVISION are read a second time here,
                // at slots 42 to 44 on a full read. Each already appeared earlier (slots 2, 15 and
                // 4), and each copy is emitted or skipped on its own.
                strTempValue = GetUIntObjectValue("DEVICE_SER_NUM").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "DEVICE_SER_NUM";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("TX_SAP_ERP_NO").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TX_SAP_ERP_NO";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("SOFTWARE_REVISION").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SOFTWARE_REVISION";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;

                                // TX_ID starts the TX_ run at slot 45. Its reads use the same
                                // getters as their SENSOR_ counterparts above: UInt for the id and
                                // locations, string for the dates, certificate number and run
                                // hours.
                                strTempValue = GetUIntObjectValue("TX_ID").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TX_ID";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // SOM_FIRMWARE_VERSION and BOOTLOADER_VERSION are string reads at slots 46 and 47
                // on a full read.
                strTempValue = GetStringObjectValue("SOM_FIRMWARE_VERSION").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SOM_FIRMWARE_VERSION";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("BOOTLOADER_VERSION").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "BOOTLOADER_VERSION";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("TX_RUN_HOURS").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TX_RUN_HOURS";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // TX_FIRST_CAL_DATE, TX_LAST_CAL_DATE and TX_CAL_CERT_NO (slots 49 to 51) are
                // stored as the string getter's text without reformatting, as the SENSOR_ dates
                // are.
                strTempValue = GetStringObjectValue("TX_FIRST_CAL_DATE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TX_FIRST_CAL_DATE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("TX_LAST_CAL_DATE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TX_LAST_CAL_DATE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("TX_CAL_CERT_NO").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TX_CAL_CERT_NO";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // TX_FIRST_CAL_LOCATION and TX_LAST_CAL_LOCATION, at slots 52 and 53 on a full
                // read, end the TX_ run.
                strTempValue = GetUIntObjectValue("TX_FIRST_CAL_LOCATION").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TX_FIRST_CAL_LOCATION";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("TX_LAST_CAL_LOCATION").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TX_LAST_CAL_LOCATION";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;

                // Second Q_MAX_DN and Q_MAX reads, at slots 54 and 55 on a full read. Counting the
                // other repeated names, 6 of the 125 reads reuse an earlier name, so a full read
                // yields 119 distinct names.
                strTempValue = GetFloatObjectValue("Q_MAX_DN").ToString();
               
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "Q_MAX_DN";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("Q_MAX").ToString();
               
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "Q_MAX";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;

                              // SENSOR_LOCATION_TAG opens the next run at slot 56. Code that
                              // expects a given name at a fixed offset breaks as soon as any
                              // earlier value comes back empty.
                              strTempValue = GetStringObjectValue("SENSOR_LOCATION_TAG").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_LOCATION_TAG";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("SENSOR_TAG").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_TAG";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // TOTALIZER_PULSE_UNIT and FLOW_VELOCITY_UNIT are UInt reads at slots 58 and 59 on
                // a full read.
                strTempValue = GetUIntObjectValue("TOTALIZER_PULSE_UNIT").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TOTALIZER_PULSE_UNIT";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("FLOW_VELOCITY_UNIT").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "FLOW_VELOCITY_UNIT";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // DAMPING, LOW_FLOW_CUTOFF and LOW_FLOW_CUTOFF_HYSTERESIS are float reads at slots
                // 60 to 62 on a full read.
                strTempValue = GetFloatObjectValue("DAMPING").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "DAMPING";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("LOW_FLOW_CUTOFF").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "LOW_FLOW_CUTOFF";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("LOW_FLOW_CUTOFF_HYSTERESIS").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "LOW_FLOW_CUTOFF_HYSTERESIS";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // TX_LOCATION_TAG and TX_TAG (slots 63 and 64) are string reads. If the getter
                // returns an empty string for either, that pair is left out and success drops to
                // false.
                strTempValue = GetStringObjectValue("TX_LOCATION_TAG").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TX_LOCATION_TAG";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetStringObjectValue("TX_TAG").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "TX_TAG";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // METER_MODE, FLOW_DIRECTION, DIGITAL_OUTPUT_FUNCTION and PULSE_MODE (slots 65 to
                // 68) are UInt reads.
                strTempValue = GetUIntObjectValue("METER_MODE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "METER_MODE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("FLOW_DIRECTION").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "FLOW_DIRECTION";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("DIGITAL_OUTPUT_FUNCTION").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "DIGITAL_OUTPUT_FUNCTION";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("PULSE_MODE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "PULSE_MODE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // PULSES_PER_UNIT, FULLSCALE_FREQUENCY, PULSE_WIDTH and LIMIT_FREQUENCY are float
                // reads at slots 69 to 72 on a full read.
                strTempValue = GetFloatObjectValue("PULSES_PER_UNIT").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "PULSES_PER_UNIT";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("FULLSCALE_FREQUENCY").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "FULLSCALE_FREQUENCY";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("PULSE_WIDTH").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "PULSE_WIDTH";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("LIMIT_FREQUENCY").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "LIMIT_FREQUENCY";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // LOGIC_SIGNAL_SOURCE through SENSOR_MEASURE_ON_OFF (slots 73 to 80) form an
                // unbroken run of eight GetUIntObjectValue reads.
                strTempValue = GetUIntObjectValue("LOGIC_SIGNAL_SOURCE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "LOGIC_SIGNAL_SOURCE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("LOGIC_ACTION").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "LOGIC_ACTION";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("LOGIC_GENERAL_ALARM").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "LOGIC_GENERAL_ALARM";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("LOGIC_MIN_ALARM").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "LOGIC_MIN_ALARM";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("LOGIC_MAX_ALARM").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "LOGIC_MAX_ALARM";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("LOGIC_EMPTY_PIPE_ALARM").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "LOGIC_EMPTY_PIPE_ALARM";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("EMPTY_PIPE_ON_OFF").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "EMPTY_PIPE_ON_OFF";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("SENSOR_MEASURE_ON_OFF").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SENSOR_MEASURE_ON_OFF";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;

                               // REFERENCE through AMPLIFICATION_INTERNAL (slots 81 to 87 on a
                               // full read) are seven more UInt reads.
                               strTempValue = GetUIntObjectValue("REFERENCE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "REFERENCE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("SIGNAL_RATIO").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SIGNAL_RATIO";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("SIGNAL_MAX").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SIGNAL_MAX";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("SIGNAL_MIN").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SIGNAL_MIN";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("SIGNAL_ERROR").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "SIGNAL_ERROR";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("NV_RESETS").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "NV_RESETS";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("AMPLIFICATION_INTERNAL").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "AMPLIFICATION_INTERNAL";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // COIL_RESISTOR through MIN_FLOWRATE_ALARM (slots 88 to 96) are nine float reads.
                // Each becomes its own entry; this method does not group related names.
                strTempValue = GetFloatObjectValue("COIL_RESISTOR").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "COIL_RESISTOR";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("ELEC_IMP_E1_GND").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "ELEC_IMP_E1_GND";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("ELEC_IMP_E2_GND").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "ELEC_IMP_E2_GND";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("ELEC_IMP_MAX_ALARM").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "ELEC_IMP_MAX_ALARM";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("ELEC_IMP_MIN_ALARM").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "ELEC_IMP_MIN_ALARM";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("COIL_RESISTOR_MAX_ALARM").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "COIL_RESISTOR_MAX_ALARM";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("COIL_RESISTOR_MIN_ALARM").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "COIL_RESISTOR_MIN_ALARM";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("MAX_FLOWRATE_ALARM").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "MAX_FLOWRATE_ALARM";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetFloatObjectValue("MIN_FLOWRATE_ALARM").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "MIN_FLOWRATE_ALARM";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;

                // OUTPUT_FREQ (float, slot 97) and OUTPUT_LOGIC (UInt, slot 98) are the last reads
                // before the LANGUAGE to DATE_FORMAT run.
                strTempValue = GetFloatObjectValue("OUTPUT_FREQ").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "OUTPUT_FREQ";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("OUTPUT_LOGIC").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "OUTPUT_LOGIC";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;

                                // LANGUAGE and CONTRAST take slots 99 and 100 on a full read.
                                // Every read from here to the end uses GetUIntObjectValue.
                                strTempValue = GetUIntObjectValue("LANGUAGE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "LANGUAGE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("CONTRAST").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "CONTRAST";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // Each of the four VIEW_n groups reads five values in the same order
                // (DISPLAY_MODE, LINE_1 to LINE_3, BARGRAPH). On a full read, VIEW_n_DISPLAY_MODE
                // therefore sits at slot 101 + 5 × (n − 1), giving slots 101, 106, 111 and 116.
                strTempValue = GetUIntObjectValue("VIEW_1_DISPLAY_MODE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_1_DISPLAY_MODE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_1_LINE_1").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_1_LINE_1";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_1_LINE_2").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_1_LINE_2";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_1_LINE_3").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_1_LINE_3";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_1_BARGRAPH").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_1_BARGRAPH";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // VIEW_2 starts at slot 106 on a full read. A single skipped value anywhere in
                // VIEW_1 or earlier moves it to 105.
                strTempValue = GetUIntObjectValue("VIEW_2_DISPLAY_MODE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_2_DISPLAY_MODE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_2_LINE_1").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_2_LINE_1";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_2_LINE_2").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_2_LINE_2";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_2_LINE_3").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_2_LINE_3";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_2_BARGRAPH").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_2_BARGRAPH";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // VIEW_3 uses slots 111 to 115 on a full read and keeps the same five-read order
                // as VIEW_1 and VIEW_2.
                strTempValue = GetUIntObjectValue("VIEW_3_DISPLAY_MODE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_3_DISPLAY_MODE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_3_LINE_1").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_3_LINE_1";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_3_LINE_2").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_3_LINE_2";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_3_LINE_3").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_3_LINE_3";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_3_BARGRAPH").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_3_BARGRAPH";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // VIEW_4 uses slots 116 to 120 on a full read. Its BARGRAPH read is the 121st of
                // the 125 reads.
                strTempValue = GetUIntObjectValue("VIEW_4_DISPLAY_MODE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_4_DISPLAY_MODE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_4_LINE_1").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_4_LINE_1";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_4_LINE_2").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_4_LINE_2";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_4_LINE_3").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_4_LINE_3";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("VIEW_4_BARGRAPH").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "VIEW_4_BARGRAPH";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // AUTOSCROLL, DECIMAL_PLACES_FLOWRATE and DECIMAL_PLACES_VOLUME fill slots 121 to
                // 123 on a full read.
                strTempValue = GetUIntObjectValue("AUTOSCROLL").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "AUTOSCROLL";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("DECIMAL_PLACES_FLOWRATE").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "DECIMAL_PLACES_FLOWRATE";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                strTempValue = GetUIntObjectValue("DECIMAL_PLACES_VOLUME").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "DECIMAL_PLACES_VOLUME";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;
                // DATE_FORMAT is the last of the 125 reads. On a full read it lands in slot 124
                // and leaves i_Item at 125, so slots 125 to 179 stay unused. Adding reads means
                // adding blocks before the return; more than 55 extra reads would push the index
                // past 179 and throw IndexOutOfRangeException, which the catch below does not
                // handle.
                strTempValue = GetUIntObjectValue("DATE_FORMAT").ToString();
                if (!String.IsNullOrEmpty(strTempValue))
                {
                    Dataset[i_Item].Parameter = "DATE_FORMAT";
                    Dataset[i_Item].Value = strTempValue;
                    i_Item++;
                }
                else success = false;                                

                // The bool does not carry i_Item, so this method gives the caller no count of
                // filled entries. Slots after the last filled one are left as the array created
                // them.
                return success;
            }
            catch (NullReferenceException ex)
            {
                // The traced text is ex.Message and ex.StackTrace joined with no separator.
                // Dataset is not reset here, so the caller keeps the array assigned above, holding
                // every slot filled before the failing read.
                objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, ex.Message + ex.StackTrace);
                // A NullReferenceException raised during any read ends all remaining reads at this
                // point, so later parameters are never fetched. An empty value, by contrast, only
                // lowers success and the reads continue.
                return false;
            }
        }
        #endregion


    }
}
