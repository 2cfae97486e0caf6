/*
 * Checks every parameter item of a dataset against the data type expected for its name and reports
 * whether the whole dataset passed, then switches the view's content mode for the kind of access.
 * The single method walks the Dataset array once and maps each known parameter name to a
 * DataTypeId. It hands that type, the name, a running failure index and the status array to
 * SingleDataAccessCheckValidity. Failures take consecutive slots of a freshly allocated 200-entry
 * StatusInfo array, and one failure is enough to make the result false. After the loop, the access
 * type sets the fields enmType and blnFDTOnItemChangeCall. A null objDtgItems or a
 * NullReferenceException ends the call early with false, and neither field is updated on those
 * paths.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;



namespace FEX300PA
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through an
        /// IDTMStartAlwaysCallback reference, not through an AlwaysView variable. Dataset is passed
        /// by ref but is never reassigned here, so the caller gets its own array back; the loop
        /// only reads each item's Parameter. StatusInfo, by contrast, is replaced with a new array
        /// once the guard below passes. The return value comes only from the per-item checks. Type
        /// never affects the result; it only picks the mode fields that are set after the loop.
        /// </summary>
        bool DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type)
        {
            // The try wraps the whole body, but the catch below handles only
            // NullReferenceException. Any other exception type thrown by the validity check or by
            // the trace helper reaches the caller unchanged. A null Dataset array lands in the
            // catch, because foreach over a null array throws NullReferenceException. That happens
            // after StatusInfo has already been replaced, so the caller then holds the new
            // 200-entry array.
            try
            {
                // When objDtgItems is null, the method traces a fatal message and returns before
                // StatusInfo is reallocated. The caller therefore keeps the status array it passed
                // in, and enmType and blnFDTOnItemChangeCall keep their previous values.
                // objDtgItems is not read again in this method; this check only decides whether
                // the validation runs at all.
                if (this.objDtgItems == null)
                {
                    this.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Fatal, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                    // Returning false here marks the dataset invalid even though no item was
                    // checked. The return value alone cannot tell this case apart from a real item
                    // failure. The only difference is that StatusInfo still holds the caller's own
                    // array instead of a new one.
                    return false;
                }

                // This is the running verdict for the whole dataset. It starts true, so an empty
                // Dataset, or one whose names all fall to the default case, comes back valid. It
                // can only change from true to false and never back, because it is only ever ANDed
                // inside a branch where the check has failed.
                bool bDatasetValid = true;
                // Holds the current item's check result. Each recognised name overwrites it. The
                // default branch neither sets nor reads it, so a value left over from an earlier
                // item has no effect there.
                bool bValid;
                // Counts the failed items so far and is also the index handed to the next check.
                // It rises only on failure, so failures line up as 0, 1, 2 in Dataset order, with
                // no gaps for items that passed. Example: TAG passes, then CONTRAST and DAMPING
                // both fail. TAG and CONTRAST are each checked with index 0, the index becomes 1
                // after CONTRAST, DAMPING is checked with 1, and nIndex ends at 2.
                int nIndex = 0;
                // Every call that gets past the guard gets a new array, so status from an earlier
                // call never carries over into this one. Valid indexes run from 0 to 199. Because
                // nIndex counts only failures, that range limits how many failing items get their
                // own index, not how long Dataset may be. For example, 500 items with three
                // failures use indexes 0 to 2.
                StatusInfo = new StatusInformation[200];

                // Items are visited in array order, and that order fixes the order of the failure
                // indexes. Each occurrence is checked on its own. A name that appears twice is
                // checked twice and, if both checks fail, it takes two consecutive indexes and
                // adds 2 to nIndex.
                foreach (DatasetItem ContentItem in Dataset)
                {
                    // Matching uses exact, case-sensitive string equality on Parameter. "tag", or
                    // "TAG" with a trailing space, falls to the default case and is skipped. A
                    // null Parameter matches no label and also goes to default without throwing.
                    // The order of the labels has no effect on which case runs, and C# rejects a
                    // duplicate label at compile time, so each name maps to exactly one expected
                    // type.
                    switch (ContentItem.Parameter)
                    {
                        // Every case below follows one pattern: call SingleDataAccessCheckValidity
                        // with the expected type, the name, the current failure index and
                        // StatusInfo by reference; on failure, clear the verdict and advance the
                        // index. Because StatusInfo is passed by ref, the callee is able to
                        // replace the array, and the following items then use whatever array it
                        // left behind.
                        case "EMPTY_PIPE_ADJ_START" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                // Inside this branch bValid is always false, so the AND has the
                                // same effect as setting bDatasetValid to false. Once it is false,
                                // later passing items cannot make it true again.
                                bDatasetValid &= bValid;
                                // The increment has to stay inside the failure branch. If it ran
                                // for every item, passing items would use up indexes too, and
                                // failures would no longer sit at 0, 1, 2 without gaps. For
                                // example, a fail, pass, fail sequence would hand indexes 0 and 2
                                // to the two failures instead of 0 and 1.
                                nIndex++;
                            }
                            break;
                        // The seven DIAG_MASK_ names, from here through DIAG_MASK_OVERFLOW_103,
                        // are all checked as UNSIGNED8. Each has its own label and call, so
                        // changing the type of one mask leaves the others as they are. Grouping
                        // them under shared labels would be needed before one edit could cover
                        // them all.
                        case "DIAG_MASK_CHECK_FUNCTION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "DIAG_MASK_EMPTY_PIPE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "DIAG_MASK_MAINTENANCE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "DIAG_MASK_MAX_ALARM" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "DIAG_MASK_MIN_ALARM" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "DIAG_MASK_OFF_SPECIFICATION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "DIAG_MASK_OVERFLOW_103" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // AMPLIFICATION_INTERNAL and AUTOSCROLL use the same UNSIGNED8 check as
                        // the masks above. The shape of the case body is identical for every type.
                        // Only the first argument differs between cases, so it is the one thing to
                        // change when a parameter's expected type changes.
                        case "AMPLIFICATION_INTERNAL" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "AUTOSCROLL" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // BOOTLOADER_VERSION is the first name here checked as VISIBLE_STRING. The
                        // same type is used further down for the other version and revision names:
                        // SOM_FIRMWARE_VERSION, HARDWARE_REVISION and SOFTWARE_REVISION.
                        case "BOOTLOADER_VERSION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SENSOR_CAL_STATUS" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // The three COIL_RESISTOR names, the value and its two alarm limits, are
                        // all checked as FLOAT_POINT32. COIL_CURRENT a few cases below is checked
                        // as UNSIGNED8 instead, so the coil names do not share one type.
                        case "COIL_RESISTOR_MAX_ALARM" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "COIL_RESISTOR_MIN_ALARM" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "COIL_RESISTOR" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // CONTRAST sits between the coil names but is an unrelated UNSIGNED8
                        // check. The case order follows neither the types nor any grouping of
                        // names, and it has no effect on which case is chosen, so a new name can
                        // be inserted anywhere in the switch.
                        case "CONTRAST":
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "COIL_CURRENT" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // Both DECIMAL_PLACES_ names and DATE_FORMAT are checked as UNSIGNED8.
                        // DATE_FORMAT is one of five names containing DATE, and they use three
                        // different types, as the comment on DEVICE_INSTAL_DATE describes.
                        case "DECIMAL_PLACES_FLOWRATE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "DECIMAL_PLACES_VOLUME" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "DATE_FORMAT" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // EMPTY_PIPE_ADJ_PROGRESS is checked as UNSIGNED8, like
                        // EMPTY_PIPE_ADJ_START at the top of the switch and UZA_ADJ_PROGRESS near
                        // the end.
                        case "EMPTY_PIPE_ADJ_PROGRESS" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // DESCRIPTOR is one of two names checked as OCTETSTRING; the other is
                        // DEVICE_MESSAGE below. Text-like names elsewhere use VISIBLE_STRING, so
                        // each name's own case decides which string type applies.
                        case "DESCRIPTOR" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.OCTETSTRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // EMPTY_PIPE_DETECTOR is checked as FLOAT_POINT32. The other EMPTY_PIPE_
                        // names, ADJ_START, ADJ_PROGRESS, ON_OFF and THRESHOLD, are all checked as
                        // UNSIGNED8.
                        case "EMPTY_PIPE_DETECTOR":
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "DEVICE_INSTAL_DATE" :
                            // DEVICE_INSTAL_DATE holds its date as octets, so it is checked as PCA,
                            // as the diagnosis dataset reads it. The other date-named parameters
                            // are checked as VISIBLE_STRING or UNSIGNED8.
                            bValid = SingleDataAccessCheckValidity(DataTypeId.PCA, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // DEVICE_MESSAGE is the second OCTETSTRING name. Together with DESCRIPTOR
                        // and DEVICE_INSTAL_DATE, these are the only three cases whose type is
                        // neither UNSIGNED8, FLOAT_POINT32 nor VISIBLE_STRING.
                        case "DEVICE_MESSAGE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.OCTETSTRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SENSOR_MEASURE_ON_OFF" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        //The logic_empty_pipe_alarm register is defined as unsigned 8 in V501.1.
                        case "LOGIC_EMPTY_PIPE_ALARM" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // LOGIC_GENERAL_ALARM, LOGIC_MAX_ALARM and LOGIC_MIN_ALARM take the same
                        // UNSIGNED8 check as LOGIC_EMPTY_PIPE_ALARM above. LOGIC_ACTION and
                        // LOGIC_SIGNAL_SOURCE further down are UNSIGNED8 as well.
                        case "LOGIC_GENERAL_ALARM" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                       case "LOGIC_MAX_ALARM" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "LOGIC_MIN_ALARM" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // The four VIEW_n_DISPLAY_MODE names are checked as UNSIGNED8. So are the
                        // sixteen VIEW_n_LINE_1 to LINE_3 and VIEW_n_BARGRAPH names further down,
                        // so twenty view-related cases share the one type.
                        case "VIEW_1_DISPLAY_MODE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_2_DISPLAY_MODE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_3_DISPLAY_MODE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_4_DISPLAY_MODE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                         // DIGITAL_OUTPUT_FUNCTION and the four ELEC_IMP_ names after it, the two
                         // ground values and the two alarm limits, are checked as FLOAT_POINT32.
                         case "DIGITAL_OUTPUT_FUNCTION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "ELEC_IMP_E1_GND" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "ELEC_IMP_E2_GND" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "ELEC_IMP_MAX_ALARM" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "ELEC_IMP_MIN_ALARM" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "EMPTY_PIPE_ON_OFF" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "EMPTY_PIPE_THRESHOLD" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // EXCITATION_FREQUENCY is checked as UNSIGNED8, while FULLSCALE_FREQUENCY,
                        // LIMIT_FREQUENCY, OUTPUT_FREQ and SIM_PULSE_FREQ are FLOAT_POINT32, and
                        // MAINS_FREQUENCY is UNSIGNED8. The word FREQUENCY in a name does not
                        // decide the type.
                        case "EXCITATION_FREQUENCY" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // SENSOR_SPAN and SENSOR_ZERO are checked as FLOAT_POINT32, matching
                        // TX_SPAN, TX_ZERO and ZERO_POINT further down.
                        case "SENSOR_SPAN" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SENSOR_ZERO" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // FLOW_DIRECTION and the two unit names after it, VOLUME_FLOW_UNITS and
                        // FLOW_VELOCITY_UNIT, are checked as UNSIGNED8. TOTALIZER_PULSE_UNIT
                        // further down is UNSIGNED8 as well.
                        case "FLOW_DIRECTION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VOLUME_FLOW_UNITS" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "FLOW_VELOCITY_UNIT" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "FULLSCALE_FREQUENCY" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // All four totalizer reset names, FWD, NET, REV and ALL, are checked as
                        // UNSIGNED8. The totalizer values FWD_TOTALIZER, NET_TOTALIZER and
                        // REV_TOTALIZER are FLOAT_POINT32, so a reset name and its totalizer never
                        // share a type.
                        case "FWD_TOTALIZER_RESET" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "LANGUAGE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "LOGIC_ACTION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "LOGIC_SIGNAL_SOURCE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "LIMIT_FREQUENCY" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // The sixteen view line and bargraph cases, from here through
                        // VIEW_4_BARGRAPH, all use UNSIGNED8. A dataset that holds every one of
                        // them and fails them all adds 16 to nIndex.
                        case "VIEW_1_LINE_1" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_1_LINE_2" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_1_LINE_3" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_1_BARGRAPH" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_2_LINE_1" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_2_LINE_2" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_2_LINE_3" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_2_BARGRAPH" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_3_LINE_1" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_3_LINE_2" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_3_LINE_3" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_3_BARGRAPH" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_4_LINE_1" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_4_LINE_2" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_4_LINE_3" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "VIEW_4_BARGRAPH" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "METER_MODE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // DEVICE_TYPE and DEVICE_MAN_ID are checked as VISIBLE_STRING.
                        // DEVICE_SER_NUM further down is checked as UNSIGNED8, so the DEVICE_
                        // names do not share one type either.
                        case "DEVICE_TYPE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "DEVICE_MAN_ID" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "NET_TOTALIZER_RESET" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "MAINS_FREQUENCY" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "OUTPUT_FREQ" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "OUTPUT_LOGIC" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "PRE_AMPLIFIER" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // PULSES_PER_UNIT, SIM_PULSE_FREQ and PULSE_WIDTH are checked as
                        // FLOAT_POINT32, while PULSE_MODE between them is UNSIGNED8.
                        case "PULSES_PER_UNIT" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "PULSE_MODE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SIM_PULSE_FREQ" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "PULSE_WIDTH" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "HW_WRITE_PROTECTION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "REFERENCE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // DAMPING is checked as FLOAT_POINT32, the same type as Q_MAX_DN, Q_MAX,
                        // SPECIAL_SENSOR_SIZE and the low-flow and flowrate-alarm names near the
                        // end.
                        case "DAMPING" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "REV_TOTALIZER_RESET" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // SENSOR_CAL_CERT_NO is checked as VISIBLE_STRING, as is TX_CAL_CERT_NO
                        // further down. SENSOR_CAL_MODUS and SENSOR_CAL_STATUS, near the top, are
                        // UNSIGNED8.
                        case "SENSOR_CAL_CERT_NO" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SENSOR_CAL_MODUS" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "Q_MAX_DN" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "Q_MAX" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SENSOR_SIZE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SENSOR_TYPE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "ELECTRODE_MATERIAL" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // Matching SENSOR_ and TX_ names do not always share a type.
                        // SENSOR_FIRST_CAL_LOCATION is VISIBLE_STRING here, while
                        // TX_FIRST_CAL_LOCATION, SENSOR_LAST_CAL_LOCATION and TX_LAST_CAL_LOCATION
                        // are UNSIGNED8. Read each name's own case before copying a type from its
                        // counterpart.
                        case "SENSOR_FIRST_CAL_LOCATION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SENSOR_ID" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SENSOR_LAST_CAL_DATE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SENSOR_LAST_CAL_LOCATION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "LINING_MATERIAL" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SENSOR_LOCATION_TAG" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // SENSOR_RUN_HOURS is checked as VISIBLE_STRING rather than as a number,
                        // and so is TX_RUN_HOURS near the end.
                        case "SENSOR_RUN_HOURS" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SENSOR_SAP_ERP_NO" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SENSOR_TAG" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // NV_RESETS and the four SIGNAL_ names after it, ERROR, MAX, MIN and
                        // RATIO, are all checked as UNSIGNED8.
                        case "NV_RESETS" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SIGNAL_ERROR" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SIGNAL_MAX" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SIGNAL_MIN" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SIGNAL_RATIO" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SOM_FIRMWARE_VERSION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SPECIAL_SENSOR_SIZE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "TERM_BOARD_SW" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // TAG is checked as VISIBLE_STRING, as are SENSOR_TAG,
                        // SENSOR_LOCATION_TAG, TX_TAG and TX_LOCATION_TAG. Matching is exact, so
                        // TAG never matches the longer tag names.
                        case "TAG" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "FWD_TOTALIZER" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "NET_TOTALIZER" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "REV_TOTALIZER" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "TOTALIZER_PULSE_UNIT" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "TX_CAL_CERT_NO" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "TX_FIRST_CAL_LOCATION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "HARDWARE_REVISION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "DEVICE_SER_NUM" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "TX_LAST_CAL_LOCATION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "TX_LOCATION_TAG" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // STREET, CITY, PHONE and MAKER are four consecutive VISIBLE_STRING
                        // checks. Each still has its own call, so a failure in each one adds its
                        // own index in Dataset order.
                        case "STREET" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "CITY" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "PHONE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "MAKER" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "TX_SAP_ERP_NO" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "TX_SPAN" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "SOFTWARE_REVISION" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "TX_TAG" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "TX_ZERO" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // TX_FIRST_CAL_DATE and TX_LAST_CAL_DATE are checked as VISIBLE_STRING,
                        // like SENSOR_LAST_CAL_DATE, while TX_ID between them is UNSIGNED8.
                        case "TX_FIRST_CAL_DATE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "TX_ID" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "TX_LAST_CAL_DATE" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "TX_RUN_HOURS" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.VISIBLE_STRING, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // The last five float names, the two MIN_FLOWRATE_ALARM_RANGE_ bounds,
                        // LOW_FLOW_CUTOFF_HYSTERESIS, LOW_FLOW_CUTOFF and ZERO_POINT, are each
                        // checked on their own. Nothing here compares one value against another;
                        // only the type of each is checked.
                        case "MIN_FLOWRATE_ALARM_RANGE_MAX" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "MIN_FLOWRATE_ALARM_RANGE_MIN" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "LOW_FLOW_CUTOFF_HYSTERESIS" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "LOW_FLOW_CUTOFF" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "ZERO_POINT" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.FLOAT_POINT32, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "UZA_ADJ_PROGRESS" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        case "ALL_TOTALIZER_RESET" :
                            bValid = SingleDataAccessCheckValidity(DataTypeId.UNSIGNED8, ContentItem.Parameter, nIndex, ref StatusInfo);
                            if (!bValid)
                            {
                                bDatasetValid &= bValid;
                                nIndex++;
                            }
                            break;
                        // Names without a case are skipped silently. They do not change
                        // bDatasetValid or nIndex and get no index, so a dataset made only of
                        // unknown names returns true. A new parameter is not type-checked at all
                        // until it gets its own case above.
                        default :
                            break;
                    }
                }
                //For rapid change the UI must be in parameter driven polling mode.
                if (Type == SingleDataAccessType.PARAMETER_CHANGE_POLL || Type == SingleDataAccessType.GOTO_ONLINE_PARAMETER_POLL)
                {
                    // Both polling access types select MainContent. Because enmType and
                    // blnFDTOnItemChangeCall are fields, the choice lasts beyond this call. It is
                    // made whatever the check result: a failing dataset with
                    // GOTO_ONLINE_PARAMETER_POLL still switches to MainContent and still returns
                    // false.
                    enmType = ItemListtype.MainContent;
                    // The flag is set to true in both branches, so the two branches differ only in
                    // the list type they choose.
                    blnFDTOnItemChangeCall = true;
                }
                else if (Type == SingleDataAccessType.DEFAULT || Type == SingleDataAccessType.PARAMETER_CHANGE)
                {
                    // DEFAULT and PARAMETER_CHANGE select SmallContent. Any other
                    // SingleDataAccessType value matches neither branch and leaves both fields as
                    // they were, so the mode chosen by an earlier call stays in force.
                    enmType = ItemListtype.SmallContent;
                    blnFDTOnItemChangeCall = true;
                }

                // Returns the verdict from the loop: true for an empty Dataset or one with only
                // unknown names, false as soon as any recognised item failed. StatusInfo stays the
                // array that was last assigned to the parameter during this call.
                return bDatasetValid;
            }
            catch (NullReferenceException objException)
            {
                // The handler logs the exception message with Severity.Fatal and reports the
                // dataset as invalid. If the exception came from the foreach or from a check,
                // StatusInfo is already the new array and some failures may already have been
                // counted. The mode fields are not updated on this path, because the code after
                // the loop never runs.
                this.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Fatal, "Exception Occured in IDTMStartAlwaysCallback.Initialize :" + objException.Message);
                // A false result here looks the same to the caller as an ordinary item failure.
                // Only the trace entry shows that an exception ended the check early.
                return false;
            }
        }
    }
};  
