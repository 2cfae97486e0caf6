/*
 * Registers the device's named sequences and records with their managers, subscribes this view to
 * their state-change events, and reacts to those events by driving the sequence and record state
 * machines and updating the UI. Sequence handling is a small state machine spread over several
 * calls. SEQ_READING_STARTED and SEQ_READING_STOPPED set the shared flags blnReadSequence and
 * blnReadWriteActive, and the SEQ_INACTIVE that follows uses them to pick read-end or write-end
 * work. Record state changes either send GO, or abort the sequence held in objCurrentSequence and
 * reset the record named in strRecordName. The typed getters at the end read items through
 * objAppItmMgr and leave the last result code in the shared field enmRetCode.
 */
using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using System.Globalization;using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace FEX300PA
{
    /// <summary>
    /// Class that defines the requirements for the FEX300PA StartAlways view as IView
    /// and interfaces the function definitions from IAlwaysView and IDtmStartAlwaysCallback
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        # region Methods

        # region Private Methods

        /// <summary>
        /// Class to instantiate and subscribe the SequenceStateChanged handler
        /// </summary>
        private void RegisterSequenceEvents()
        {
            // Subscribes seq_SequenceStateChanged to every sequence the manager reports as
            // registered at this moment. A sequence registered later gets no handler unless this
            // runs again. Running it twice over the same sequences attaches the handler twice, so
            // each state change would be handled twice.
            List<DTGSequence> objSeqList = null;
            //Get all the registered sequences
            objSeqList = objSequenceManager.FetchAllRegisteredSequences();
            //if the list is null then exception will occur, so have the below if condition
            if (objSeqList == null)
            {
                // A null list is only traced, and no handler is attached to anything.
                objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "No Sequence is Registered");
            }
            else
            {
                foreach (DTGSequence objSeq in objSeqList)
                {
                    objSeq.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seq_SequenceStateChanged);
                }
            }
        }

        /// <summary>
        /// Unsubscribes all events in SequenceStateChanged
        /// </summary>
        private void UnRegisterSequenceEvents()
        {
            // Mirrors RegisterSequenceEvents. Removing with a new delegate instance works because
            // C# delegates compare equal when they share the same target object and method, so
            // this detaches the handler attached earlier from each sequence in the current list.
            List<DTGSequence> objSeqList = null;
            objSeqList = objSequenceManager.FetchAllRegisteredSequences();
            //if the list is null then exception will occur, so have the below if condition
            if (objSeqList == null)
            {
                objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "No Sequence is Registered");
            }
            else
            {
                foreach (DTGSequence objSeq in objSeqList)
                {
                    objSeq.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(seq_SequenceStateChanged);
                }
            }
        }

        /// <summary>
        /// Method to run a sequence as per the input.
        /// </summary>
        /// <param name="sequenceName">Name of the Sequence</param>
        /// <param name="blnSquenceForce">Flag to force-start a squence</param>
        /// <returns>response as general codes</returns>
        private GeneralCodes RunSeqence(string sequenceName, bool blnSquenceForce)
        {
            //defualt return type as Internal code
            GeneralCodes RetCode = GeneralCodes.Failure;

            // Nothing is registered or started while disconnected. The caller gets Failure.
            if (!blnIsConnected)
            {
                objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Can't Start Sequence : Device State is not connected");
                return RetCode;
            }
            // An unknown name is registered on the spot with the same second argument, 0, that
            // SequenceRegister uses. This way the name is registered before either start path
            // below uses it.
            DTGSequence objSequence = objSequenceManager.GetSequenceByIdentifier(sequenceName);
            if (objSequence == null)
                objSequenceManager.RegisterSequence(sequenceName, 0);
            //force star sequency as request
            if (blnSquenceForce)
            {
                // The forced path goes through objFDTManagerCallback instead of objDtgItems. It
                // tags the request with a fresh GUID string, so each call carries a different
                // identifier, and only its boolean result is used.
                bool retValue = objFDTManagerCallback.NormalSequenceRequest(Guid.NewGuid().ToString(), sequenceName);

                // A false result is traced here and traced again below as a general start error,
                // so a failed forced start leaves two error lines.
                if (!retValue)
                    objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, " Error starting Sequence " + sequenceName);

                // The forced path returns OK only when the request reported true.
                RetCode = retValue ? GeneralCodes.OK : GeneralCodes.Failure;
            }
            else
            {
                objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Starting the sequence normally without using the queue");
                // The normal path returns whatever code StartSequence reports, so any non-OK
                // value, not only Failure, reaches the caller unchanged.
                RetCode = objDtgItems.StartSequence(sequenceName);
            }

            // Both paths meet here. A non-OK code is traced and passed back as is, while OK is
            // traced as a successful start. Example: a forced start whose request returns false
            // yields Failure, and that Failure is what the caller receives.
            if (RetCode != GeneralCodes.OK)
            {
                objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Error in Starting Sequence " + sequenceName);
                return RetCode;
            }

            objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info, "Sequence " + sequenceName + " started Successfully");
            return RetCode;
        }

        /// <summary>
        /// Class to Register all the records --IMPORTANT
        /// If the records are not registered, then in SequenceStateChange event even if the object is
        /// present, it will say that record is not registered. So Registering records is MUST
        /// </summary>
        private void RecordsRegister()
        {
            // Order matters. First all records are registered. Then the listed ones are removed
            // again. Only after that are handlers attached to whatever FetchAllRegisteredRecords
            // returns. With a null manager none of these steps run and nothing is logged.
            if (objRecordManager != null)
            {
                objRecordManager.RegisterAllRecords();
                UnRegisterCyclicRecords();
                RegisterRecordEvents();
                DebugTrace.LogError("objRecordManager", "Records are registered");
            }
        }

        /// <summary>
        /// Unregisters a few records with cyclic object
        /// </summary>
        private void UnRegisterCyclicRecords()
        {
            // Removes a fixed list of record identifiers after RegisterAllRecords has registered
            // them. It uses objRecordManager without a null check; in this file RecordsRegister
            // calls it only inside its own null check. Because RegisterRecordEvents runs
            // afterwards, editing this list changes which records end up with a RecordStateChanged
            // handler.
            objRecordManager.UnRegisterRecord("Slot14_Index87_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index88_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index8_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index9_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index10_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index11_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index12_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index13_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index14_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index15_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index16_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index17_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index18_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index29_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index33_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index37_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index38_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index39_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index61_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index62_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index43_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index57_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index50_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index52_Read");
            objRecordManager.UnRegisterRecord("Slot12_Index22_Read");
            objRecordManager.UnRegisterRecord("Slot12_Index23_Read");
            objRecordManager.UnRegisterRecord("Slot1_Index5_Read");
            objRecordManager.UnRegisterRecord("Slot2_Index5_Read");
            objRecordManager.UnRegisterRecord("Slot3_Index5_Read");
            objRecordManager.UnRegisterRecord("Slot4_Index5_Read");
            objRecordManager.UnRegisterRecord("Slot5_Index5_Read");
            objRecordManager.UnRegisterRecord("Slot6_Index5_Read");
            objRecordManager.UnRegisterRecord("Slot7_Index5_Read");
            objRecordManager.UnRegisterRecord("Slot8_Index5_Read");
            objRecordManager.UnRegisterRecord("Slot9_Index5_Read");
            objRecordManager.UnRegisterRecord("Slot1_Index10_Read");
            objRecordManager.UnRegisterRecord("Slot2_Index10_Read");
            objRecordManager.UnRegisterRecord("Slot3_Index10_Read");
            objRecordManager.UnRegisterRecord("Slot4_Index10_Read");
            objRecordManager.UnRegisterRecord("Slot5_Index10_Read");
            objRecordManager.UnRegisterRecord("Slot6_Index10_Read");
            objRecordManager.UnRegisterRecord("Slot7_Index37_Read");
            objRecordManager.UnRegisterRecord("Slot8_Index10_Read");
            objRecordManager.UnRegisterRecord("Slot9_Index10_Read");
            objRecordManager.UnRegisterRecord("Slot1_Index21_Read");
            objRecordManager.UnRegisterRecord("Slot1_Index23_Read");
            objRecordManager.UnRegisterRecord("Slot1_Index25_Read");
            objRecordManager.UnRegisterRecord("Slot1_Index27_Read");
            objRecordManager.UnRegisterRecord("Slot1_Index12_Read");
            objRecordManager.UnRegisterRecord("Slot4_Index21_Read");
            objRecordManager.UnRegisterRecord("Slot4_Index23_Read");
            objRecordManager.UnRegisterRecord("Slot4_Index25_Read");
            objRecordManager.UnRegisterRecord("Slot4_Index27_Read");
            objRecordManager.UnRegisterRecord("Slot4_Index12_Read");
            objRecordManager.UnRegisterRecord("Slot5_Index21_Read");
            objRecordManager.UnRegisterRecord("Slot5_Index23_Read");
            objRecordManager.UnRegisterRecord("Slot5_Index25_Read");
            objRecordManager.UnRegisterRecord("Slot5_Index27_Read");
            objRecordManager.UnRegisterRecord("Slot5_Index12_Read");
            objRecordManager.UnRegisterRecord("Slot6_Index21_Read");
            objRecordManager.UnRegisterRecord("Slot6_Index23_Read");
            objRecordManager.UnRegisterRecord("Slot6_Index25_Read");
            objRecordManager.UnRegisterRecord("Slot6_Index27_Read");
            objRecordManager.UnRegisterRecord("Slot6_Index12_Read");
            objRecordManager.UnRegisterRecord("Slot7_Index11_Read");
            objRecordManager.UnRegisterRecord("Slot7_Index38_Read");
            objRecordManager.UnRegisterRecord("Slot2_Index11_Read");
            objRecordManager.UnRegisterRecord("Slot2_Index18_Read");
            objRecordManager.UnRegisterRecord("Slot2_Index19_Read");
            objRecordManager.UnRegisterRecord("Slot2_Index20_Read");
            objRecordManager.UnRegisterRecord("Slot2_Index21_Read");
            objRecordManager.UnRegisterRecord("Slot3_Index11_Read");
            objRecordManager.UnRegisterRecord("Slot3_Index18_Read");
            objRecordManager.UnRegisterRecord("Slot3_Index19_Read");
            objRecordManager.UnRegisterRecord("Slot3_Index20_Read");
            objRecordManager.UnRegisterRecord("Slot3_Index21_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index85_Read");
            objRecordManager.UnRegisterRecord("Slot14_Index86_Read");
        }

        /// <summary>
        /// Class to instantiate and subscribe the RecordStateChanged handler
        /// </summary>
        private void RegisterRecordEvents()
        {
            // Attaches rec_RecordStateChanged to each record still registered after
            // UnRegisterCyclicRecords. As with sequences, calling this again without
            // UnRegisterRecordEvents in between would attach a second copy of the handler to the
            // same records.
            List<DTGRecord> objRecordList = null;
            //Get all the registered records
            objRecordList = objRecordManager.FetchAllRegisteredRecords();
            //if the list is null then exception will occur, so have the below if condition
            if (objRecordList == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
            }
            else
            {
                foreach (DTGRecord objRec in objRecordList)
                {
                    // Each identifier is written through DebugTrace.LogError, the same call used
                    // for the error above, so every subscribed record shows up in that log.
                    DebugTrace.LogError("RecordManager", objRec.Identifier);
                    objRec.RecordStateChanged += new EventHandler<RecordStateEventArgs>(rec_RecordStateChanged);
                }
            }
        }

        /// <summary>
        /// Unsubscribes all events in RecordStateChanged
        /// </summary>
        private void UnRegisterRecordEvents()
        {
            // Detaches by building an equal delegate for each record that
            // FetchAllRegisteredRecords returns at this moment, so only records in that list lose
            // the handler.
            List<DTGRecord> objRecordList = null;
            objRecordList = objRecordManager.FetchAllRegisteredRecords();
            //if the list is null then exception will occur, so have the below if condition
            if (objRecordList == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
            }
            else
            {
                foreach (DTGRecord objRec in objRecordList)
                {
                    DebugTrace.LogError("RecordManager", objRec.Identifier);
                    objRec.RecordStateChanged -= new EventHandler<RecordStateEventArgs>(rec_RecordStateChanged);
                }
            }
        }

        /// <summary>
        /// Define the Functionality of the Record based on the Record States
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RecordStateEventArgs</param>
        void rec_RecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // The sender is cast straight to DTGRecord. A sender of another type throws
            // InvalidCastException here, before DoRecordAction's try block can catch it.
            DoRecordAction((DTGRecord)sender);
        }

        /// <summary>
        /// Performs record action based on state
        /// </summary>
        /// <param name="objRecord">Record to prform action on</param>
        private void DoRecordAction(DTGRecord objRecord)
        {
            RecordState enmRecState;
            // This 256-element buffer is replaced by whatever GetRecordResponseCode returns, so
            // its size does not limit the response.
            int[] intRecordResponse = new int[256];
            string strErrMsg = string.Empty;
            try
            {
                enmRecState = objRecord.FetchRecordState();
                // get the record Response for both error code(Dependent/Independent) and response data.
                intRecordResponse = objRecord.GetRecordResponseCode();
                // strRecordName is a field, not a local. AbortSequence reads it to find the record
                // to reset, so it has to be set before the switch can reach AbortSequence.
                strRecordName = objRecord.Identifier;
                // The trace reads element 2 of the response. A response shorter than three
                // elements throws here, and the catch turns that into a GO action without handling
                // the state.
                DebugTrace.LogError("Just Check", "Record State ->" + enmRecState.ToString() + "Record Response" + intRecordResponse[2].ToString() + "Record Name -> " + strRecordName);

                // Only REC_INACTIVE and REC_ABORTING lead to an abort. MSG_PENDING, TTC_ERROR and
                // every other state send GO, so those named cases behave exactly like the default.
                switch (enmRecState)
                {
                    case RecordState.REC_INACTIVE: //Aborting reading values or reset value
                    case RecordState.REC_ABORTING: //Aborting reading values or reset value
                        // Setting blnCanAbortSequence just before the call makes AbortSequence
                        // abort objCurrentSequence. AbortSequence clears the flag again, so each
                        // abort needs a fresh inactive or aborting record state.
                        blnCanAbortSequence = true;
                        AbortSequence();
                        break;
                    case RecordState.MSG_PENDING:
                        //For communication if the DLL is uploading values again, it will come here
                        objRecord.DoAction(RecordAction.GO);
                        break;
                    case RecordState.TTC_ERROR://accure for a false command
                        objRecord.DoAction(RecordAction.GO);
                        break;
                    default:
                        objRecord.DoAction(RecordAction.GO);
                        break;
                }

            }
            catch (Exception e)
            {
                //in case of any unknown error, it will do the go action since it will be stuck in the record 
                objRecord.DoAction(RecordAction.GO);
            }
        }

        /// <summary>
        /// Class to Abort Sequences 
        /// </summary>
        private void AbortSequence()
        {
            //try-catch block to avoid object null ref exception
            try
            {
                // The flag gates only the sequence abort. The record reset further down runs on
                // every call, whatever the flag says.
                if (this.blnCanAbortSequence)
                {
                    // With no current sequence the flag is still cleared, so a later call aborts
                    // nothing unless the flag is set again first.
                    if (objCurrentSequence != null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Abort is called for-" + objCurrentSequence.Identifier);
                        objCurrentSequence.DOAction(SequenceAction.SEQ_ABORT);
                    }
                    this.blnCanAbortSequence = false;
                }
                // The record to reset is looked up by the name DoRecordAction stored. If
                // GetRecordByIdentifier returns null, the RESET call throws
                // NullReferenceException, which the catch below only logs; other exception types
                // are not caught here and reach DoRecordAction's catch.
                if (!string.IsNullOrEmpty(strRecordName))
                {
                    DTGRecord objRec = objRecordManager.GetRecordByIdentifier(strRecordName);
                    objRec.DoAction(RecordAction.RESET);
                }
            }
            catch (NullReferenceException e)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in aborSequence" + e.Message);
            }
        }

        /// <summary>
        /// Class to register all the sequences 
        /// If registration not happens, sequence event wont work since the object is not
        /// registered. It will just say the object is null.
        /// </summary>
        private void SequenceRegister()
        {
            // Registers each listed sequence with second argument 0 and then subscribes the
            // handler in a single pass. The handler therefore covers this list plus any sequences
            // registered before. A null manager skips both steps.
            if (objSequenceManager != null)
            {
                objSequenceManager.RegisterSequence("Upload", 0);
                objSequenceManager.RegisterSequence("Download", 0);
                objSequenceManager.RegisterSequence("Parameterize_Download_FEX300", 0);
                objSequenceManager.RegisterSequence("Parameterize_Download_FEX500", 0);
                objSequenceManager.RegisterSequence("READ_DEVICETYPE_STATUSTYPE", 0);
                objSequenceManager.RegisterSequence("Identify_Upload", 0);
                objSequenceManager.RegisterSequence("Identify_Download", 0);
                objSequenceManager.RegisterSequence("EasySetup_Upload", 0);
                objSequenceManager.RegisterSequence("EasySetup_Download", 0);
                objSequenceManager.RegisterSequence("Parameterize_Upload_FEX300", 0);
                objSequenceManager.RegisterSequence("Parameterize_Upload_FEX500", 0);
                objSequenceManager.RegisterSequence("TOT_FWD_RESET", 0);
                objSequenceManager.RegisterSequence("TOT_REV_RESET", 0);
                objSequenceManager.RegisterSequence("TOT_NET_RESET", 0);
                objSequenceManager.RegisterSequence("TOT_ALL_RESET", 0);
                objSequenceManager.RegisterSequence("PRESET_TOT_BATCH_COUNTER", 0);
                objSequenceManager.RegisterSequence("PRESET_BATCH_TOT", 0);
                objSequenceManager.RegisterSequence("SIMPLESTARTTOTAL", 0);
                objSequenceManager.RegisterSequence("SIMPLESTOPTOTAL", 0);
                objSequenceManager.RegisterSequence("READ_TOT_BATCH_COUNTER", 0);
                objSequenceManager.RegisterSequence("WRITE_TARGET_DI_DO", 0);
                objSequenceManager.RegisterSequence("UPLOAD_DIAGCONFIGURATION",0);
                objSequenceManager.RegisterSequence("READ_PNO_ID", 0);
                objSequenceManager.RegisterSequence("WRITE_PNO_ID", 0);
                objSequenceManager.RegisterSequence("Upload_AdjustGASSetValues", 0);
                objSequenceManager.RegisterSequence("Upload_AdjustTFESetValues", 0);
                objSequenceManager.RegisterSequence("Upload_EPAdjustSetValues", 0);
                objSequenceManager.RegisterSequence("Upload_AdjustSetValues", 0);
                objSequenceManager.RegisterSequence("StartUserAdjust", 0);
                objSequenceManager.RegisterSequence("StartTFEAdjust", 0);
                objSequenceManager.RegisterSequence("StartGASAdjust", 0);
                objSequenceManager.RegisterSequence("AutoAdjustEPFull", 0);
                objSequenceManager.RegisterSequence("Download_AdjustSetValues", 0);
                objSequenceManager.RegisterSequence("Upload_SEQStartGroundingCheck", 0);
                objSequenceManager.RegisterSequence("SEQStartGroundingCheck", 0);
                objSequenceManager.RegisterSequence("TRENDUPLOAD_UPLOAD", 0);
                objSequenceManager.RegisterSequence("READ_SIMULATE",0);
                objSequenceManager.RegisterSequence("WRITE_SIMULATE",0);
                objSequenceManager.RegisterSequence("WRITE_SIMULATE_COND_STATUS",0);
                objSequenceManager.RegisterSequence("READ_HISTORY",0);
                objSequenceManager.RegisterSequence("CLEAR_HISTORY_VALUE",0);
                objSequenceManager.RegisterSequence("UPLOAD_DIAG_INFRMN", 0);
                RegisterSequenceEvents();
            }
            // The flag is set to true even when objSequenceManager was null and nothing was
            // registered.
            blnCheckRegistered = true;

        }

        /// <summary>
        /// Event Handler which handles the Sequence Action
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        void seq_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // The state comes from the event arguments, but every action below uses
            // objCurrentSequence, not sender. An event from another sequence is therefore handled
            // as if it came from the current one.
            Sequence enmSeqState = e.SeqState;
            //sequence object is null, so skip the switch
            if (objCurrentSequence == null)
                return;
            // The try means a branch that throws still leads to the SEQ_CHANGED acknowledgement
            // for every state except SEQ_INACTIVE.
            try
            {
                // Flow for a read: SEQ_READING_STARTED sets blnReadSequence and
                // blnReadWriteActive, and the next SEQ_INACTIVE takes the read branch and clears
                // blnReadWriteActive. Flow for a write: SEQ_READING_STOPPED sets
                // blnReadWriteActive and clears blnReadSequence, so the next SEQ_INACTIVE takes
                // the write branch. A SEQ_INACTIVE arriving while blnReadWriteActive is false does
                // nothing in the switch.
                switch (enmSeqState)
                {
                    //Handle when a sequence is stopped
                    case Sequence.SEQ_INACTIVE:
                        // Everything up to the matching closing brace runs only when a read or
                        // write was active. That includes the blnDownloadParamUnits reset and the
                        // adjust-mode notification.
                        if (blnReadWriteActive)//avoid the items getting upated mutiple times during read
                        {
                            if (blnReadSequence)
                            {
                                blnReadSequence = false;
                                // StartAdjust and CallOperateAdjust run for every read that ends,
                                // whatever its name. CallOperateAdjust returns early for names
                                // outside its four adjust uploads, so for example READ_HISTORY
                                // only reaches its event below.
                                objDtgItems.StartAdjust(objCurrentSequence.Identifier);
                                CallOperateAdjust(objCurrentSequence.Identifier);
                                // These five uploads also clear CommunicationActive through the
                                // IAlwaysView interface. The other read branches leave it as it
                                // is.
                                if (objCurrentSequence.Identifier == "Upload_AdjustGASSetValues" || objCurrentSequence.Identifier == "Upload_AdjustTFESetValues" || objCurrentSequence.Identifier == "Upload_AdjustSetValues" || objCurrentSequence.Identifier == "Upload_EPAdjustSetValues" || objCurrentSequence.Identifier == "Upload_SEQStartGroundingCheck")
                                {
                                    ((IAlwaysView)this).CommunicationActive = false;
                                    blnReadWriteActive = false;
                                }

                                else if (objCurrentSequence.Identifier == "TRENDUPLOAD_UPLOAD")
                                {
                                    // Each UI event is raised only when it has subscribers. Every
                                    // branch of this chain clears blnReadWriteActive, so a
                                    // repeated SEQ_INACTIVE is ignored.
                                    if (UpdateTrendValues != null)
                                    {
                                        UpdateTrendValues(this, new UpdateAdjustSetValuesArgs(objCurrentSequence.Identifier));
                                    }

                                    blnReadWriteActive = false;

                                }

                                else if (objCurrentSequence.Identifier == "READ_HISTORY")
                                {
                                    if (UpdateReadDiagnosis != null)
                                    {
                                        UpdateReadDiagnosis(this, new UpdateAdjustSetValuesArgs(objCurrentSequence.Identifier));
                                    }

                                    blnReadWriteActive = false;

                                }

                                else if (objCurrentSequence.Identifier == "READ_SIMULATE")
                                {
                                    if (UpdateReadSimulation != null)
                                    {
                                        UpdateReadSimulation(this, new UpdateAdjustSetValuesArgs(objCurrentSequence.Identifier));
                                    }

                                    blnReadWriteActive = false;

                                }

                                else
                                {
                                    blnReadWriteActive = false;
                                }

                            }

                            else
                            {
                                // Every write end first sets the TREND_DEFAULT item to false,
                                // before any per-name handling.
                                objDtgItems.PutItemValue("TREND_DEFAULT", false);
                                // After one of these five writes, UpdateAdjustSetValues is raised
                                // with the sequence name in its arguments.
                                if (objCurrentSequence.Identifier == "StartUserAdjust" || objCurrentSequence.Identifier == "AutoAdjustEPFull" || objCurrentSequence.Identifier == "StartTFEAdjust" || objCurrentSequence.Identifier == "StartGASAdjust" || objCurrentSequence.Identifier == "SEQStartGroundingCheck")
                                {
                                    if (UpdateAdjustSetValues != null)
                                    {
                                        UpdateAdjustSetValues(this, new UpdateAdjustSetValuesArgs(objCurrentSequence.Identifier));
                                    }

                                    blnReadWriteActive = false;
                                }
                                //the UI gets updated after exiting the device reset page
                                else if (objCurrentSequence.Identifier == "WRITE_PNO_ID")
                                {
                                    if (UpdateDeviceReset != null)
                                    {
                                        UpdateDeviceReset(this, new UpdateAdjustSetValuesArgs(objCurrentSequence.Identifier));
                                    }
                                    blnReadWriteActive = false;
                                }

                                else if (objCurrentSequence.Identifier == "Download" || objCurrentSequence.Identifier == "Parameterize_Download_FEX300" || objCurrentSequence.Identifier == "Parameterize_Download_FEX500")
                                {
                                    // The connect state is read from the "&&private&&Connect"
                                    // item, converted to Int16 with the current culture's number
                                    // format, and cast to ConnectState. A value that fails to
                                    // convert throws; the catch then skips SEQ_CHANGED for
                                    // SEQ_INACTIVE, and blnReadWriteActive stays true. Only a
                                    // Connected state goes on to UpdateTargetMode.
                                    ConnectState connectState = (ConnectState)System.Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat);
                                    if (connectState == ConnectState.Connected)
                                        UpdateTargetMode();

                                    blnReadWriteActive = false;

                                }
                                else if (objCurrentSequence.Identifier == "CLEAR_HISTORY_VALUE")
                                {                                   
                                    if (ClearAlarmHistory != null)
                                    {
                                        ClearAlarmHistory(this, new UpdateAdjustSetValuesArgs(objCurrentSequence.Identifier));
                                    }
                                    blnReadWriteActive = false;                                   

                                }
                                else
                                {
                                    blnReadWriteActive = false;
                                }

                            }
                        
                        // Runs after either branch. It clears the download-units flag set at
                        // SEQ_READING_STOPPED. If SEQ_ADJUSTMODE was seen during this run, it
                        // sends the item-list notification once, but only when
                        // blnFDTOnItemChangeCall asks for it.
                        blnDownloadParamUnits = false;
                        if (blnAdjustActiveMainUpload == true)
                        {
                            if (blnFDTOnItemChangeCall == true)
                            {
                                this.CallFDTItemListChanged();
                                blnFDTOnItemChangeCall = false;
                            }
                            blnAdjustActiveMainUpload = false;
                        }
                        }
                        break;

                    case Sequence.SEQ_READING_STOPPED:
                        // This name check ignores case, unlike the exact comparisons in the
                        // SEQ_INACTIVE branches.
                        if (objCurrentSequence.Identifier.Equals("Download", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // For Download, each of the three target-mode items whose status-mode
                            // flag is false gets 16, written through PutItemValue with
                            // DataType.UInt. UpdateTargetMode later writes 8 to the same items
                            // after a connected download ends.
                            blnDownloadParamUnits = true;
                            //Was added for Download sequence simulate
                            if (!blnDIStatusMode)
                                PutItemValue("DI_TARGET_MODE", 16, DataType.UInt);
                            if (!blnDOStatusMode)
                                PutItemValue("DO_TARGET_MODE", 16, DataType.UInt);
                            if (!blnAI4StatusMode)
                                PutItemValue("AI4_TARGET_MODE", 16, DataType.UInt);
                        }

                        // Reading is over and a write phase follows, so the next SEQ_INACTIVE
                        // takes the write branch.
                        blnReadWriteActive = true;
                        blnReadSequence = false;
                        break;

                    //Handle when a sequence is started
                    case Sequence.SEQ_READING_STARTED:
                        blnReadSequence = true;
                        blnReadWriteActive = true;
                        break;

                    //In adjust mode       
                    case Sequence.SEQ_ADJUSTMODE:
                        // Only sets the flag. The notification it leads to is sent at the next
                        // SEQ_INACTIVE inside an active read or write.
                        blnAdjustActiveMainUpload = true;
                        break;

                    default:
                        // Unknown states are only traced, but they still get SEQ_CHANGED below.
                        objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info, "Sequence State not Valid");
                        break;
                }
                
                //from the new framework, the dll has to decide whether the sequence can be ended or not
                if (enmSeqState != Sequence.SEQ_INACTIVE)
                {
                    // Acknowledges every state except SEQ_INACTIVE, including states the switch
                    // ignored. An ended sequence gets no action from this view.
                    objCurrentSequence.DOAction(SequenceAction.SEQ_CHANGED);
                }

            }
            catch (Exception ex)
            {
                if (enmSeqState != Sequence.SEQ_INACTIVE)
                {
                    // Same acknowledgement for when a branch threw, so a failing branch does not
                    // skip it. The exception itself is not logged.
                    objCurrentSequence.DOAction(SequenceAction.SEQ_CHANGED);
                }
            }
        }
        
        /// <summary>
        /// Registers the three target-mode items as UINT32, writes 8 to each one whose status-mode
        /// flag is false, and then forces WRITE_TARGET_DI_DO. A failed registration is only logged;
        /// the puts and the forced sequence still run. The SEQ_INACTIVE write branch calls it after
        /// a Download when the connect item reads Connected.
        /// </summary>
        private void UpdateTargetMode()
        {
            //register the item
            if (objDtgItems.Register(DataTypeId.UINT32, "AI4_TARGET_MODE", false, DTGSVItemType.Item) == null)
                DebugTrace.LogError(COMPONENT_NAME, Severity.Error, "SVD_AI4_TARGET_MODE registration failed");

            if (objDtgItems.Register(DataTypeId.UINT32, "DI_TARGET_MODE", false, DTGSVItemType.Item) == null)
                DebugTrace.LogError(COMPONENT_NAME, Severity.Error, "SVD_DI_TARGET_MODE registration failed");

            if (objDtgItems.Register(DataTypeId.UINT32, "DO_TARGET_MODE", false, DTGSVItemType.Item) == null)
                DebugTrace.LogError(COMPONENT_NAME, Severity.Error, "SVD_DO_TARGET_MODE registration failed");

            // Items whose status-mode flag is true are not written here and keep whatever value
            // they had.
            if (!blnDIStatusMode)
                objDtgItems.PutItemValue("DI_TARGET_MODE", 8);
            if (!blnDOStatusMode)
                objDtgItems.PutItemValue("DO_TARGET_MODE", 8);
            if (!blnAI4StatusMode)
                objDtgItems.PutItemValue("AI4_TARGET_MODE", 8);

            //Invoke write value
            objDtgItems.ForceSequence("WRITE_TARGET_DI_DO");
        }

        /// <summary>
        /// Passes enmType to OnItemListChanged and does nothing when objFDTManagerCallback is null.
        /// In this file it is called at SEQ_INACTIVE after SEQ_ADJUSTMODE, and only when
        /// blnFDTOnItemChangeCall is true.
        /// </summary>
        public void CallFDTItemListChanged()
        {
            if (objFDTManagerCallback != null)
                objFDTManagerCallback.OnItemListChanged(enmType);

        }

        /// <summary>
        /// Calls the method to update the values for the Sequence-Adjust Set Values
        /// </summary>
        /// <param name="strOperatesequence">SequenceName</param>
        private void CallOperateAdjust(string strOperatesequence)
        {
            // The switch maps each of four adjust-upload names to four names: the fail-info item,
            // two message resources and the threshold item. Example: Upload_EPAdjustSetValues
            // selects EMPTY_PIPE_ADJ_FAIL_INFO, FEX_EMPTY_PIPE_Err, FEX_EMPTY_PIPE_Fail and
            // EMPTY_PIPE_THRESHOLD.
            string strFailObjectName = string.Empty;
            string strOprAdjError = string.Empty;
            string strOprAdjFail = string.Empty;
            string strObjectNameThreshOld = string.Empty;
            int intValue = 0;
            switch (strOperatesequence)
            {
                case "Upload_AdjustSetValues":
                    strFailObjectName = "UZA_ADJ_FAIL_INFO";
                    strOprAdjError = "FEX_Zero_Adjust_Error";
                    strOprAdjFail = "FEX_Zero_Adjust_Fail";
                    strObjectNameThreshOld = "ZERO_POINT";
                    break;
                case "Upload_EPAdjustSetValues":
                    strFailObjectName = "EMPTY_PIPE_ADJ_FAIL_INFO";
                    strOprAdjError = "FEX_EMPTY_PIPE_Err";
                    strOprAdjFail = "FEX_EMPTY_PIPE_Fail";
                    strObjectNameThreshOld = "EMPTY_PIPE_THRESHOLD";
                    break;
                case "Upload_AdjustTFESetValues":
                    strFailObjectName = "TFE_ADJ_FAIL_INFO";
                    strOprAdjError = "FEX_TFE_Adjust_Error";
                    strOprAdjFail = "FEX_TFE_Adjust_Fail";
                    strObjectNameThreshOld = "TFE_THRESHOLD";
                    break;
                case "Upload_AdjustGASSetValues":
                    strFailObjectName = "GAS_BUBBLE_ADJ_FAIL_INFO";
                    strOprAdjError = "FEX_GASBUBBLE_ADJUST_ERROR";
                    strOprAdjFail = "FEX_GASBUBBLE_ADJUST_FAIL";
                    strObjectNameThreshOld = "GAS_BUBBLE_THRESHOLD";
                    break;

                default:
                    objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info, "No object is called for adjust set values in Operate");
                    // Any other name returns here, so no dialog is shown and no threshold is
                    // touched.
                    return;//To prevent further execution
            }

            // enmRetCode and intItmHdl are fields shared with the rest of the class, and this call
            // overwrites both.
            enmRetCode = objAppItmMgr.GetItemHandle(strFailObjectName, out intItmHdl);

            if (enmRetCode == GeneralCodes.OK)
                enmRetCode = objAppItmMgr.GetUIntValue(intItmHdl, ref intValue);

            // intValue starts at 0 and changes only on a successful read. A failed handle lookup
            // or read therefore shows the strOprAdjError message, and any non-zero value shows
            // strOprAdjFail. Example: a fail-info value of 3 after Upload_AdjustTFESetValues shows
            // FEX_TFE_Adjust_Fail.
            if (intValue == 0)//if there is a success response to the adjust sequence command in general setup
            {
                objDlg.DTGMessageBox(LoadResString(strOprAdjError), MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                              MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, LoadResString("FEX_Message_Title"), string.Empty, 0);
            }

            else if (intValue != 0)
            {
                objDlg.DTGMessageBox(LoadResString(strOprAdjFail), MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, LoadResString("FEX_Message_Title"), string.Empty, 0);
            }

            // Reads the threshold with the shadow flag true and writes it back through
            // PutUIntValue with a third argument of false. If the read fails, GetUIntObjectValue
            // returns -1, and that -1 is what gets written.
            UpdateUIntSVDObject(strObjectNameThreshOld, GetUIntObjectValue(strObjectNameThreshOld, true));

        }

        /// <summary>
        /// Method to upadate the values of a UIntSVD Object value based on the Object Name and New value
        /// </summary>
        /// <param name="objectName">Object Name</param>
        /// <param name="value">Object Value</param>
        private void UpdateUIntSVDObject(string objectName, int value)
        {
            // Both lookup and write failures are only logged, and enmRetCode keeps the last
            // result.
            int intObjHandle = -1;
            // The handle is looked up by name on every call; nothing is cached between calls.
            enmRetCode = objAppItmMgr.GetItemHandle(objectName, out intObjHandle);
            if (enmRetCode != GeneralCodes.OK)
                objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
            else
            {
                enmRetCode = objAppItmMgr.PutUIntValue(intObjHandle, value, false);
                if (enmRetCode != GeneralCodes.OK)
                    objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
            }
        }

        /// <summary>
        /// Method to get the value of an Object as UInt
        /// </summary>
        /// <param name="objectName">Object Name</param>
        /// <param name="shadow">Shadow</param>
        /// <returns></returns>
        private int GetUIntObjectValue(string objectName, bool shadow = false)
        {
            // Returns -1 when the handle lookup or the read fails, so a caller cannot tell a
            // failure from a stored -1 without checking enmRetCode.
            int intObjHandle = -1;
            int value = -1;
            enmRetCode = objAppItmMgr.GetItemHandle(objectName, out intObjHandle);
            if (enmRetCode != GeneralCodes.OK)
                objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
            else
            {
                // shadow is passed straight through. CallOperateAdjust passes true; the default is
                // false.
                enmRetCode = objAppItmMgr.GetUInt(intObjHandle, ref value, shadow);
                if (enmRetCode != GeneralCodes.OK)
                    objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
            }
            return value;
        }
        /// <summary>
        /// Method to get the value of an Object as Float
        /// </summary>
        /// <param name="objectName">Object Name</param>
        /// <param name="shadow">Shadow</param>
        /// <returns></returns>
        private float GetFloatObjectValue(string objectName, bool shadow = false)
        {
            int intObjHandle = -1;
            // Same pattern as GetUIntObjectValue, with -1 as the value returned on failure.
            float value = -1;
            enmRetCode = objAppItmMgr.GetItemHandle(objectName, out intObjHandle);
            if (enmRetCode != GeneralCodes.OK)
                objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
            else
            {
                enmRetCode = objAppItmMgr.GetFloat(intObjHandle, ref value, shadow);
                if (enmRetCode != GeneralCodes.OK)
                    objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
            }
            return value;
        }
        /// <summary>
        /// Method to get the value of an Object as Octet
        /// </summary>
        /// <param name="objectName">Object Name</param>
        /// <param name="shadow">Shadow</param>
        /// <returns></returns>
        private int[] GetOctetObjectValue(string objectName, bool shadow)
        {
            int intObjHandle = -1;
            // The 32-element buffer is passed by ref, so fncGetOctets may fill it or replace it.
            // On failure the caller gets 32 zeros. Unlike the other getters, shadow has no default
            // value here.
            int[] value = new int[32];
            enmRetCode = objAppItmMgr.GetItemHandle(objectName, out intObjHandle);
            if (enmRetCode != GeneralCodes.OK)
                objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
            else
            {
                enmRetCode = objAppItmMgr.fncGetOctets(intObjHandle, ref value, shadow);
                if (enmRetCode != GeneralCodes.OK)
                    objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);

            }
            return value;
        }

        /// <summary>
        /// Method to get the value of an Object as String
        /// </summary>
        /// <param name="objectName">Object Name</param>
        /// <param name="shadow">Shadow</param>
        /// <returns></returns>
        private string GetStringObjectValue(string objectName, bool shadow = false)
        {
            int intObjHandle = -1;
            // string.Empty is returned on any failure, and enmRetCode holds the code that tells it
            // apart from a stored value.
            string value = string.Empty;
            enmRetCode = objAppItmMgr.GetItemHandle(objectName, out intObjHandle);
            if (enmRetCode != GeneralCodes.OK)
                objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
            else
            {
                enmRetCode = objAppItmMgr.fncGetString(intObjHandle, ref value, shadow);
                if (enmRetCode != GeneralCodes.OK)
                    objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);

            }
            return value;
        }

        /// <summary>
        /// Method to get the value of an Object as PCA
        /// </summary>
        /// <param name="objectName">Object Name</param>
        /// <param name="shadow">Shadow</param>
        /// <returns></returns>
        private string GetPCAObjectValue(string objectName, bool shadow = false)
        {
            int intObjHandle = -1;
            // A 16-int buffer is passed by ref to fncGetPCA and turned into text on return.
            int[] value = new int[16];
            enmRetCode = objAppItmMgr.GetItemHandle(objectName, out intObjHandle);
            if (enmRetCode != GeneralCodes.OK)
                objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
            else
            {
                enmRetCode = objAppItmMgr.fncGetPCA(intObjHandle, ref value, shadow);
                if (enmRetCode != GeneralCodes.OK)
                    objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);

            }
            // Each int is cast to char, which in an unchecked context keeps its low 16 bits, and
            // then trailing NUL characters are trimmed. Example: {65, 66, 0, 0, ...} becomes "AB".
            // A NUL in the middle stays, since only the end is trimmed. On failure the buffer
            // stays all zeros and the result has no characters.
            return new string(Array.ConvertAll(value, intChar => (char)intChar)).TrimEnd('\0');
        }

        /// <summary>
        /// Generic item value getting method based on DataType
        /// </summary>
        /// <param name="strObjectName"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private object GetItemValue(string strObjectName, bool shadow, DataType dtType)
        {
            int intObjHandle = -1;
            // GetItemHandle overwrites this initial failure value on the next line.
            GeneralCodes crRetCode = unchecked((GeneralCodes)(0x80004005L));
            crRetCode = objAppItmMgr.GetItemHandle(strObjectName, out intObjHandle);
            if (crRetCode == GeneralCodes.OK)
            {
                // The boxed result type depends on dtType: bool for Boolean, float for Float and
                // double for UInt. A caller unboxing a UInt result must therefore cast to double
                // first. Any other DataType falls through to null.
                switch (dtType)
                {
                    case DataType.Boolean:
                        Boolean blnValue = false;
                        crRetCode = objAppItmMgr.fncGetBoolean(intObjHandle, ref blnValue, shadow);
                        if (crRetCode == GeneralCodes.OK)
                        {
                            return blnValue;
                        }
                        break;
                    case DataType.Float:
                        float fValue = 0.0f;
                        crRetCode = objAppItmMgr.fncGetFloat(intObjHandle, ref fValue, shadow);
                        if (crRetCode == GeneralCodes.OK)
                        {
                            return fValue;
                        }
                        break;
                    case DataType.UInt:
                        // fncGetUInt fills a double, and that double is what gets boxed and
                        // returned.
                        double dblValue = 0;
                        crRetCode = objAppItmMgr.fncGetUInt(intObjHandle, ref dblValue, shadow);
                        if (crRetCode == GeneralCodes.OK)
                        {
                            return dblValue;
                        }
                        break;
                    default:
                        break;
                }
            }
            // Null covers a failed handle lookup, a failed read and an unsupported type alike.
            // crRetCode is local, so unlike the other getters this method leaves enmRetCode
            // untouched.
            return null;
        }

        #endregion

        #endregion

    }
}
