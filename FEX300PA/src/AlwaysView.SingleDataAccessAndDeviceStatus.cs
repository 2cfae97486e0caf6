/*
 * Answers one setup call and two host requests for a device view. The dataset request builds an
 * ordered list of parameter requests. It calls UpdateDataSetforSingleDataAccess once per
 * parameter, passing a running slot index, one shared channel value and a flag taken from the
 * request type, and it stops at the first call that returns false. Initialize stores the host
 * callback and publishes this instance through FEXHelper.objAlwaysView. The status request checks
 * the connection, reads the DIAGNOSIS and DIAGNOSIS_EXTENSION items and turns every set bit that
 * has a name into a StatusInfo entry before it reports Ok or Error. Both requests depend on
 * objDtgItems, and the status request also clears blnStartConnectSeq while it runs.
 */
using System;
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        /// <summary>
        /// Implements the FetchDataset Function
        /// </summary>
        /// <param name="Dataset">FDT Data Structure. No need to allocate memory.</param>
        /// <param name="Type">Kind of single data access that requests the dataset.</param>
        /// <returns>True if successful. False if not.</returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type)
        {
            // Without the item collection the method logs and reports success, but Dataset is
            // neither allocated nor changed, so the caller gets back exactly the reference it
            // passed in.
            if (objDtgItems == null)
            {
                objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error,
                    "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess");
                return true;
            }

            #region Declarations
            // Every request below passes this same channel value. A channel change is therefore
            // made here once rather than in the individual calls.
            const Byte DEVCHANNEL = 36;
            // Running slot index. Each call receives the current value, and the i++ in its
            // argument list advances it, so the calls fill consecutive positions from 0 in the
            // order written. Inserting, removing or moving a call shifts the index of every
            // parameter after it.
            int i = 0;
            // The try covers only the building of the dataset. The null check above runs outside
            // it and needs no handler.
            try
            {
                bool blnStatus = false;
                bool blnVarStatus = false;
                // Only ParameterServer and FileWrite requests pass true as the last argument of
                // every call below. Every other SingleDataAccessType passes false, and the list of
                // parameters stays the same in both cases.
                if (Type == SingleDataAccessType.ParameterServer ||
                    Type == SingleDataAccessType.FileWrite)
                    blnVarStatus = true;
                else
                    blnVarStatus = false;
                // A fresh array replaces whatever the caller passed, so no entries from an earlier
                // request survive. Its length is fixed at 164, while the index handed to the calls
                // grows by one per call.
                Dataset = new DatasetItem[164];
                # endregion

                #region Pulling From Device
                //*************************************************************************************
                //Pulling Device Parameter Group
                //*************************************************************************************
                blnStatus = true;

                // The && chain short-circuits. Once any call returns false, no later call runs, i
                // stops advancing and the method returns false. Example: if the DEVICE_SER_NUM
                // call fails, i has already reached 3, because the i++ argument is evaluated
                // before the call. Every later parameter is then skipped, and the slots after that
                // point keep the values they got when the array was created.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("DEVICE_MAN_ID",
                                                                DataTypeId.T_Unsigned8,//Physical Representation data type for Simple data
                                                             DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // The device group requests identifiers such as manufacturer, type and serial
                // number as T_Unsigned8 values and the revision strings that follow as T_Ascii.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("DEVICE_TYPE",
                    DataTypeId.T_Unsigned8,//Physical Representation data type for Simple data
                    DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // DEVICE_SER_NUM is requested here and again in the transmitter group, both times
                // as T_Unsigned8. Each request is given its own index.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("DEVICE_SER_NUM",
                    DataTypeId.T_Unsigned8,//Physical Representation data type for Simple data
                    DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("HARDWARE_REVISION",
                                                                    DataTypeId.T_Ascii,
                                                              DEVCHANNEL, i++, ref Dataset, blnVarStatus);


                // SOFTWARE_REVISION is also requested a second time in the transmitter group. That
                // later request takes a later slot.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SOFTWARE_REVISION",
                                                                   DataTypeId.T_Ascii,
                                                             DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("HW_WRITE_PROTECTION",
                                                                      DataTypeId.T_Unsigned8,
                                                              DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // DEVICE_INSTAL_DATE is the only parameter in the method requested as
                // T_Unsigned32. The calibration dates further down are requested as T_Ascii text.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("DEVICE_INSTAL_DATE",
                                                                   DataTypeId.T_Unsigned32,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // TAG, DESCRIPTOR and DEVICE_MESSAGE are the only parameters requested as
                // T_VisibleString. Every other text parameter, including SENSOR_TAG and TX_TAG,
                // uses T_Ascii.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TAG",
                                                                 DataTypeId.T_VisibleString,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("DESCRIPTOR",
                                                                 DataTypeId.T_VisibleString,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("DEVICE_MESSAGE",
                                                                 DataTypeId.T_VisibleString,
                                                         DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // The maker, street, city and phone entries are consecutive T_Ascii requests and
                // so take four adjacent slots.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("MAKER",
                                                                 DataTypeId.T_Ascii,
                                                         DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("STREET",
                                                                 DataTypeId.T_Ascii,
                                                         DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("CITY",
                                                                 DataTypeId.T_Ascii,
                                                         DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("PHONE",
                                                                 DataTypeId.T_Ascii,
                                                         DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_SAP_ERP_NO",
                                                                 DataTypeId.T_Ascii,
                                                         DEVCHANNEL, i++, ref Dataset, blnVarStatus);


                // TX_SAP_ERP_NO closes the device group and is requested again in the transmitter
                // group.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TX_SAP_ERP_NO",
                                                                 DataTypeId.T_Ascii,
                                                         DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               //*************************************************************************************
               //Pulling Sensor Parameter Group
               //*************************************************************************************

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_TYPE",
                                                                DataTypeId.T_Unsigned8,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               // The group banners only label the list. i keeps counting across groups, so the
               // sensor parameters take the slots right after the device ones, and likewise for
               // each later group.
               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_SIZE",
                                                                DataTypeId.T_Unsigned8,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               // Sizes, spans and flow limits are requested as FLOAT_POINT32. Selection-type
               // settings such as mains frequency, coil current and materials use T_Unsigned8.
               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SPECIAL_SENSOR_SIZE",
                                                                DataTypeId.FLOAT_POINT32,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);
                
               // Q_MAX_DN and Q_MAX appear again in the transmitter group with the same
               // FLOAT_POINT32 type.
               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("Q_MAX_DN",
                                                               DataTypeId.FLOAT_POINT32,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("Q_MAX",
                                                               DataTypeId.FLOAT_POINT32,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_SPAN",
                                                               DataTypeId.FLOAT_POINT32,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("MAINS_FREQUENCY",
                                                               DataTypeId.T_Unsigned8,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("EXCITATION_FREQUENCY",
                                                               DataTypeId.T_Unsigned8,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("COIL_CURRENT",
                                                               DataTypeId.T_Unsigned8,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);
               
               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("PRE_AMPLIFIER",
                                                               DataTypeId.T_Unsigned8,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_ID",
                                                               DataTypeId.T_Unsigned8,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TERM_BOARD_SW",
                                                               DataTypeId.T_Ascii,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               // The sensor calibration dates and the certificate number are T_Ascii requests. The
               // first and last calibration locations after them are T_Unsigned8.
               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_FIRST_CAL_DATE",
                                                               DataTypeId.T_Ascii,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_LAST_CAL_DATE",
                                                               DataTypeId.T_Ascii,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_CAL_CERT_NO",
                                                               DataTypeId.T_Ascii,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);
               
               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_FIRST_CAL_LOCATION",
                                                               DataTypeId.T_Unsigned8,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_LAST_CAL_LOCATION",
                                                               DataTypeId.T_Unsigned8,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_CAL_MODUS",
                                                               DataTypeId.T_Unsigned8,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_CAL_STATUS",
                                                               DataTypeId.T_Unsigned8,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);
               
               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("ELECTRODE_MATERIAL",
                                                               DataTypeId.T_Unsigned8,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("LINING_MATERIAL",
                                                               DataTypeId.T_Unsigned8,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               // SENSOR_RUN_HOURS is requested as text, as TX_RUN_HOURS is in the next group.
               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_RUN_HOURS",
                                                               DataTypeId.T_Ascii,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               //*************************************************************************************
               //Pulling Transmitter Parameter Group
               //*************************************************************************************
               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TX_SPAN",
                                                               DataTypeId.FLOAT_POINT32,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               // The transmitter group opens with TX_SPAN just above. Span and zero are both
               // FLOAT_POINT32.
               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TX_ZERO",
                                                               DataTypeId.FLOAT_POINT32,
                                                      DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               // This is the second request for DEVICE_SER_NUM. Its index follows TX_ZERO,
               // independent of the device-group slot that used the same name.
               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("DEVICE_SER_NUM",
                                                            DataTypeId.T_Unsigned8,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TX_SAP_ERP_NO",
                                                            DataTypeId.T_Ascii,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               // This is the second request for SOFTWARE_REVISION, again as T_Ascii.
               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SOFTWARE_REVISION",
                                                            DataTypeId.T_Ascii,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TX_ID",
                                                            DataTypeId.T_Unsigned8,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               // The firmware and bootloader versions are text requests, like the software
               // revision before them.
               blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SOM_FIRMWARE_VERSION",
                                                            DataTypeId.T_Ascii,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("BOOTLOADER_VERSION",
                                                            DataTypeId.T_Ascii,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TX_RUN_HOURS",
                                                            DataTypeId.T_Ascii,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TX_FIRST_CAL_DATE",
                                                            DataTypeId.T_Ascii,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TX_LAST_CAL_DATE",
                                                            DataTypeId.T_Ascii,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TX_CAL_CERT_NO",
                                                            DataTypeId.T_Ascii,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TX_FIRST_CAL_LOCATION",
                                                            DataTypeId.T_Unsigned8,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TX_LAST_CAL_LOCATION",
                                                            DataTypeId.T_Unsigned8,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // This is the second request for Q_MAX_DN and Q_MAX, made in the same order as in
                // the sensor group.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("Q_MAX_DN",
                                                            DataTypeId.FLOAT_POINT32,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("Q_MAX",
                                                            DataTypeId.FLOAT_POINT32,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_LOCATION_TAG",
                                                            DataTypeId.T_Ascii,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_TAG",
                                                            DataTypeId.T_Ascii,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // The unit selectors are T_Unsigned8, while the damping and low-flow cutoff values
                // after them are FLOAT_POINT32.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TOTALIZER_PULSE_UNIT",
                                                            DataTypeId.T_Unsigned8,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("FLOW_VELOCITY_UNIT",
                                                            DataTypeId.T_Unsigned8,
                                                        DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // From here the calls are written more compactly, but the argument order is
                // unchanged: name, type, channel, index, dataset, flag.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("DAMPING",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("LOW_FLOW_CUTOFF",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("LOW_FLOW_CUTOFF_HYSTERESIS",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TX_LOCATION_TAG",
                            DataTypeId.T_Ascii, DEVCHANNEL, i++, ref Dataset, blnVarStatus);
               
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("TX_TAG",
                            DataTypeId.T_Ascii, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               //*************************************************************************************
               //Pulling Output Parameter Group
               //*************************************************************************************
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("METER_MODE",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // The output group requests its mode and function selectors as T_Unsigned8 and its
                // pulse and frequency values as FLOAT_POINT32.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("FLOW_DIRECTION",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("DIGITAL_OUTPUT_FUNCTION",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("PULSE_MODE",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("PULSES_PER_UNIT",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("FULLSCALE_FREQUENCY",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("PULSE_WIDTH",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("LIMIT_FREQUENCY",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // The five logic-output settings are T_Unsigned8 and form a contiguous block
                // ending with LOGIC_EMPTY_PIPE_ALARM.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("LOGIC_SIGNAL_SOURCE",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("LOGIC_ACTION",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("LOGIC_GENERAL_ALARM",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("LOGIC_MIN_ALARM",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("LOGIC_MAX_ALARM",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("LOGIC_EMPTY_PIPE_ALARM",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               //*************************************************************************************
               //Pulling Auxiliary Parameter Group
               //*************************************************************************************
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("EMPTY_PIPE_ON_OFF",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // The auxiliary group holds only the two on/off switches, EMPTY_PIPE_ON_OFF and
                // SENSOR_MEASURE_ON_OFF.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SENSOR_MEASURE_ON_OFF",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               //*************************************************************************************
               //Pulling Diagnosis Parameter Group
               //*************************************************************************************
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("REFERENCE",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // The signal and reset counters in the diagnosis group are T_Unsigned8.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SIGNAL_RATIO",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SIGNAL_MAX",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SIGNAL_MIN",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("SIGNAL_ERROR",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("NV_RESETS",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("AMPLIFICATION_INTERNAL",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // The resistance, impedance and flow-rate alarm limits are FLOAT_POINT32 and sit
                // in consecutive slots.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("COIL_RESISTOR",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("ELEC_IMP_E1_GND",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("ELEC_IMP_E2_GND",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("ELEC_IMP_MAX_ALARM",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("ELEC_IMP_MIN_ALARM",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("COIL_RESISTOR_MAX_ALARM",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("COIL_RESISTOR_MIN_ALARM",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("MAX_FLOWRATE_ALARM",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("MIN_FLOWRATE_ALARM",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("OUTPUT_FREQ",
                            DataTypeId.FLOAT_POINT32, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // OUTPUT_LOGIC is the last diagnosis parameter. The display group continues the
                // same index sequence.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("OUTPUT_LOGIC",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

               //*************************************************************************************
               //Pulling Display Parameter Group
               //*************************************************************************************
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("LANGUAGE",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("CONTRAST",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_1_DISPLAY_MODE",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_1_LINE_1",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_1_LINE_2",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_1_LINE_3",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_1_BARGRAPH",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_2_DISPLAY_MODE",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_2_LINE_1",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_2_LINE_2",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_2_LINE_3",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_2_BARGRAPH",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_3_DISPLAY_MODE",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_3_LINE_1",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_3_LINE_2",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_3_LINE_3",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_3_BARGRAPH",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_4_DISPLAY_MODE",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_4_LINE_1",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_4_LINE_2",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_4_LINE_3",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("VIEW_4_BARGRAPH",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);
                
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("AUTOSCROLL",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // The decimal-place and date-format settings are single-byte selectors like the
                // rest of the display group.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("DECIMAL_PLACES_FLOWRATE",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("DECIMAL_PLACES_VOLUME",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                // DATE_FORMAT is the last request and gets the highest index the method uses. A
                // parameter appended after it takes the next slot.
                blnStatus = blnStatus && UpdateDataSetforSingleDataAccess("DATE_FORMAT",
                            DataTypeId.T_Unsigned8, DEVCHANNEL, i++, ref Dataset, blnVarStatus);

                #endregion

                    // The result is true only if every call returned true. A false from any call
                    // also ends up here, after the remaining calls were skipped.
                    return blnStatus;
            }//End of Try

            catch (NullReferenceException nullCtch)
            {
                // Only NullReferenceException is caught, logged with its stack trace and turned
                // into false. Any other exception type raised by the calls propagates to the host.
                objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, nullCtch.Message + nullCtch.StackTrace);
                return false;
            }

        }

        /// <summary>
        /// Keeps the host callback for later use and publishes this view through
        /// FEXHelper.objAlwaysView. A later Initialize on another instance replaces that reference.
        /// </summary>
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDTManagerCallback)
        {
            try
            {
                objFDTManagerCallback = fDTManagerCallback;
                // The published instance is this view itself, so code that reads
                // FEXHelper.objAlwaysView works on the same object that owns
                // objFDTManagerCallback.
                FEXHelper.objAlwaysView = this;
                // The method returns true as soon as both assignments complete.
                return true;
            }
            catch (NullReferenceException nullCtch)
            {
                // Unlike the other handlers, this one logs only the exception message, without the
                // stack trace.
                objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.Initialize :" +
                     nullCtch.Message);
                return false;
            }

            }

        //StatusInformation : The status and the error information are
        // reported always as integers. Status returns a set of error codes indicating any 
        // device specific errors
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag Status,
            ref StatusInformation[] StatusInfo)
        {


            // Without the item collection the method logs and returns true. Status and StatusInfo
            // stay unchanged, and blnStartConnectSeq is not touched because this check runs before
            // it is cleared.
            if (objDtgItems == null)
            {
                DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return true;
            }
            DebugTrace.LogError(COMPONENT_NAME, "Inside GetOnlineDeviceStatus");
            

            // blnStatus starts true and turns false once any named alarm bit is found. It decides
            // between Ok and Error and is not the method's return value.
            bool blnStatus = true;
            // This one variable holds the DIAGNOSIS value and is later overwritten by the
            // DIAGNOSIS_EXTENSION value.
            ulong ulDiagValue = 0;
            try
            {
                //For Status Method [Status Bar Construct Modifed To Support Multiple Errors]
                StatusInfo = new StatusInformation[40];
                // strInfoName holds the name found for the current bit. intArrCnt is the next free
                // StatusInfo slot and also the number written into each entry's index.
                string strInfoName;
                int intArrCnt = 0;

                // The connect-sequence flag is cleared while the status check runs. It is set back
                // to true before each return and in both catch blocks.
                blnStartConnectSeq = false;

                ConnectState enmConnectState = ConnectState.Disconnected;

                // The connection state is read from the private Connect item, converted to Int16
                // with objCurrentCulture's number format and cast to ConnectState.
                enmConnectState = (ConnectState)System.Convert.
                    ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"),
                    objCurrentCulture.NumberFormat);

                // If the view is not connected yet, the calling thread blocks for 20000 ms (20 s)
                // and then reads the state a second time. The host's call is held for that whole
                // time.
                if (enmConnectState != ConnectState.Connected)
                {
                    System.Threading.Thread.Sleep(20000);
                }

                enmConnectState = (ConnectState)Convert.
                    ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"),
                    objCurrentCulture.NumberFormat);

                // A second failed read fills slot 0 with a connection error, sets Status to Error
                // and returns true, and the diagnosis items are never read. Callers must therefore
                // check Status rather than the return value.
                if (enmConnectState != ConnectState.Connected)
                {
                    // Only slot 0 is written here. The other 39 entries keep the values they got
                    // when the array was created.
                    StatusInfo[intArrCnt].description = "Error in Establishing Connection";
                    StatusInfo[intArrCnt].name = "Connection";
                    StatusInfo[intArrCnt].index = intArrCnt;
                    Status = DeviceStatusFlag.Error;
                    blnStartConnectSeq = true;
                    return true;
                }

                //************************************************
                //Read the DIAGNOSIS AND DIAGNOSIS_EXTENSION Parameter 
                //Before returning that there is some Status error.
                //************************************************
                if (objDtgItems.Register(DataTypeId.T_Unsigned32, "DIAGNOSIS",
                    true, DTGSVItemType.Item) != null)
                {
                    // DIAGNOSIS is registered only for this read and unregistered below. Its value
                    // arrives as an int array, and each element is narrowed to one byte of the
                    // shared bytarrDiagbytes buffer. An element outside 0 to 255 makes
                    // Convert.ToByte throw OverflowException, and an array longer than the buffer
                    // raises IndexOutOfRangeException.
                    intarrDiagTmp = (int[])(objDtgItems.GetItemCurrentValue("DIAGNOSIS"));
                    for (int i = 0; i < intarrDiagTmp.Length; i++)
                    {
                        bytarrDiagbytes[i] = Convert.ToByte(intarrDiagTmp[i]);
                    }
                    //Convert into a 32 Bit Unsigned number here
                    ulDiagValue = BitConverter.ToUInt32(bytarrDiagbytes, 0);
                    // The bits are decoded on every call that finds one set, so an alarm that
                    // stays active is reported by each status query.
                    if (ulDiagValue != 0)
                    {
                        // The enum string is fetched only when a bit is set, just before the bits
                        // are decoded.
                        enmStr = objDtgItems.FncEnumFromDdm2String("Diagnosis");
                        //Always reset ulErrValue before doing a bit wise comparison
                        ulErrValue = 1;
                        // Pass i tests bit i with the mask in ulErrValue (1, 2, 4 and so on up to
                        // 2^31) and looks up name i in the Diagnosis enum string. Example: on a
                        // little-endian machine the bytes 01 02 00 00 give 0x201 = 513, so bits 0
                        // and 9 are set and names 0 and 9 are looked up.
                        for (int i = 0; i <= 31; i++)
                        {
                            //Check each bit for status error
                            if ((ulDiagValue & ulErrValue) != 0)
                            {
                                //Now for Each of them Display the corresponding status error
                                strInfoName = DTGHelper.FncStringValFromEnmString(ref enmStr, i);
                                // A set bit whose lookup returns null or an empty string is
                                // skipped entirely. It neither adds an entry nor turns the status
                                // to Error.
                                if (!string.IsNullOrEmpty(strInfoName))
                                {
                                    blnStatus = false;
                                    StatusInfo[intArrCnt].description ="Alarm detetced in "+ strInfoName;
                                    StatusInfo[intArrCnt].name = strInfoName;
                                    // Entries are written in bit order, lowest set bit first, and
                                    // each index equals the entry's slot number: 0, 1, 2 and so
                                    // on.
                                    StatusInfo[intArrCnt].index = intArrCnt;
                                    // StatusInfo has 40 slots shared by both diagnosis words,
                                    // which between them can name up to 32 + 48 bits. A 41st entry
                                    // raises IndexOutOfRangeException, which the first catch
                                    // handles by logging and returning false.
                                    intArrCnt = intArrCnt + 1;
                                }
                            }
                            // Doubling moves the mask one bit to the left. The loop ends after the
                            // pass for bit 31.
                            ulErrValue = ulErrValue * 2;
                        }
                    }
                    // The item is unregistered after the read, so the next status query registers
                    // it again before reading.
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("DIAGNOSIS"));
                }

                // DIAGNOSIS_EXTENSION is handled independently. It is read even when DIAGNOSIS
                // already produced alarms, and its entries continue at the current intArrCnt after
                // those.
                if (objDtgItems.Register(DataTypeId.T_Unsigned32, "DIAGNOSIS_EXTENSION",
                    true, DTGSVItemType.Item) != null)
                {
                    // Read and convert the same way as DIAGNOSIS: element by element into bytes,
                    // then into one 64-bit value holding all 48 bits.
                    intarrDiagExtTmp = (int[])(objDtgItems.GetItemCurrentValue("DIAGNOSIS_EXTENSION"));
                    // The narrowing works as for DIAGNOSIS, with the same overflow and length
                    // rules, but into the separate bytarrDiagExtbytes buffer.
                    for (int i = 0; i < intarrDiagExtTmp.Length; i++)
                    {
                        bytarrDiagExtbytes[i] = Convert.ToByte(intarrDiagExtTmp[i]);
                    }
                    // ToUInt64 reads eight bytes from index 0, so the buffer must hold at least
                    // eight bytes or BitConverter throws ArgumentException. Example: on a
                    // little-endian machine, a value of 0x01 in byte index 5 sets bit 40.
                    ulDiagValue = BitConverter.ToUInt64(bytarrDiagExtbytes, 0);
                    // Decoded whenever a bit is set, whatever the DIAGNOSIS word held.
                    if (ulDiagValue != 0)
                    {
                        // Names for these bits come from the DiagnosisSimulation enum string, not
                        // from Diagnosis. Bit i again maps to name i, starting from 0.
                        enmStr = objDtgItems.FncEnumFromDdm2String("DiagnosisSimulation");
                        //Always reset ulErrValue before doing a bit wise comparison
                        ulErrValue = 1;
                        // This is the same bit walk as above, over bits 0 to 47, with the mask
                        // reaching 2^47 on the last pass. Bits 48 to 63 of the value are never
                        // examined.
                        for (int i = 0; i <= 47; i++)
                        {
                            //Check each bit for status error
                            if ((ulDiagValue & ulErrValue) != 0)
                            {
                                strInfoName = DTGHelper.FncStringValFromEnmString(ref enmStr, i);
                                //Now for Each of them Display the corresponding status error
                                if (!string.IsNullOrEmpty(strInfoName))
                                {
                                    blnStatus = false;
                                    // Entries use the same wording as the DIAGNOSIS entries, so
                                    // the text alone does not show which of the two words raised
                                    // an alarm.
                                    StatusInfo[intArrCnt].description ="Alarm detetced in "+ strInfoName;
                                    StatusInfo[intArrCnt].name = strInfoName;
                                    StatusInfo[intArrCnt].index = intArrCnt;
                                    intArrCnt = intArrCnt + 1;
                                }
                            }
                            ulErrValue = ulErrValue * 2;
                        }
                    }
                    // The extension item is unregistered the same way after its read.
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("DIAGNOSIS_EXTENSION"));
                }

                // Status is Error if at least one named bit was set in either word, otherwise Ok.
                // Both outcomes return true.
                if (blnStatus)
                    Status = DeviceStatusFlag.Ok;
                else
                {
                    Status = DeviceStatusFlag.Error;
                }

                blnStartConnectSeq = true;

                // The final log records blnStatus, so true in the log means Status was set to Ok.
                DebugTrace.LogError(COMPONENT_NAME, "Finished GetOnlineDeviceStatusResult--" +
                    blnStatus.ToString());
                return true;
            }

            catch (IndexOutOfRangeException idxoutCtch)
            {
                //Record Any Unhandled exceptions in the DTM
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" +
                    idxoutCtch.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" +
                     idxoutCtch.StackTrace);
                // This catch covers array overruns, such as more than 40 entries or a diagnosis
                // array longer than its byte buffer. It returns false without assigning Status,
                // and StatusInfo keeps any entries written before the fault.
                blnStartConnectSeq = true;
                return false;
            }
            catch (NullReferenceException nullCtch)
            {
                //Record Any Unhandled exceptions in the DTM
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" +
                    nullCtch.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" +
                     nullCtch.StackTrace);
                // Only these two exception types are caught. Others, such as an OverflowException
                // from Convert.ToByte or a failed conversion of the Connect value, propagate to
                // the host with blnStartConnectSeq still false.
                blnStartConnectSeq = true;
                return false;
            }
        }
    }
}
