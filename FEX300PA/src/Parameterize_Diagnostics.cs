/*
 * Drives the diagnostics page of a user control from device parameters read through objSvItems,
 * deciding which group boxes and fields are enabled, shown and where they sit. UpdateforFEX500
 * shows or hides the extended controls and stacks the groups vertically with fixed gaps, adds
 * three plot curves once, and may write the trend filter. HideAndShowControl then restacks the
 * groups for version 4 devices, and OutputCyclicReading switches the refresh cycle of the
 * output-reading fields. Shared state includes objSvItems, objAppletItemManager, objResource,
 * arrintTrendFilter and blnCurveAdded. Cleanup releases the item source and the plot and guards
 * itself with blnDisposed.
 */
namespace FEX300PA
{
	/// <summary>
	/// Script class which manages the functionality of the user control. 
	/// Created 2017-09-21 13:55
	/// </summary>
	public sealed partial class Parameterize_Diagnostics : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource
	{
        #region Methods

        ///This function will decide whether or not the control should be Enabled/Disabled
        private void ExecuteGroundCheckingBusinessRule()
        {          
            // Only a value of exactly 1 enables the grounding-check group; 0, 2 or any other value
            // disables it.
            int groundingCheck = 0;
            objSvItems.GetItemCurrentUIntValue("GROUNDING_CHECK", ref groundingCheck);

            if (groundingCheck == 1)
            {
                grpGroundingCheck.Enabled = true;
            }
            else
            {
                grpGroundingCheck.Enabled = false;
            }
        }

        ///This function will decide whether or not the control should be Enabled/Disabled
        private void ExecuteOutputReadingBusinessRule()
        {          
            // A value of 1 starts cyclic refresh of the output-reading fields; any other value
            // stops it through OutputCyclicReading(false).
            int outputReading = 0;
            objSvItems.GetItemCurrentUIntValue("OUTPUT_READING", ref outputReading);
            
            if (outputReading == 1)
            {
                OutputCyclicReading(true);
            }
            else
            {
                OutputCyclicReading(false);
            }
        }
       
        private void ExecuteFDTLockBusinessRule()
        {
            // The boolean read here is passed straight to IsFDTLocked, so true disables
            // grpDiagnosis and grpAlamLimits and false enables them again.
            bool blnFdtLock = false;
            objSvItems.GetItemBoolValue("&&private_Fdt&&Locked", ref blnFdtLock); //Get the value of FDT Lock
            IsFDTLocked(blnFdtLock);
        }

        /// <summary>
        /// Picks which optional groups are visible and restacks them under grpRecordliner, then
        /// sets the control height to the bottom of the last visible group. All positions are
        /// computed from grpDiagnosis.X and grpRecordliner's bottom edge, so those two must already
        /// be placed (UpdateforFEX500 places them) for the stack to land correctly.
        /// </summary>
        private void HideAndShowControl()
        {
            int swversion = 0;
            int OutputReading = 0;

            objSvItems.GetItemCurrentUIntValue("DEVICE_SW_VERSION", ref swversion);       
            // Only software version 4 uses the three-flag layout; every other version only toggles
            // the output-reading group and keeps the existing positions.
            if (swversion == 4)
            {
                    int Logger = 0;
                    int grndCheck = 0;
                    // The key is three characters in a fixed order: logger, grounding check,
                    // output reading. For example logger 1, grounding 0 and output 1 give "101". A
                    // value such as 2 or 10 yields a key that matches no case, and then nothing on
                    // the page changes.
                    System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                    
                    objSvItems.GetItemCurrentUIntValue("LOGGER_ON_OFF", ref Logger);
                    strBuilder.Append(Logger);
                    objSvItems.GetItemCurrentUIntValue("GROUNDING_CHECK", ref grndCheck);
                    strBuilder.Append(grndCheck);
                    objSvItems.GetItemCurrentUIntValue("OUTPUT_READING", ref OutputReading);
                    strBuilder.Append(OutputReading);
                    
                    switch (strBuilder.ToString())
                    {
                        // Each case stacks the visible groups top-down in the order grounding
                        // check, trend logger, alarm limits, output reading, with a 6 px gap after
                        // grpRecordliner and between groups. Hidden groups are simply skipped in
                        // the chain.
                        case "000":
                            grpTrendLogger.Visible = false;
                            grpGroundingCheck.Visible = false;
                            OutputCyclicReading(false);
                            grpOutputReading.Visible = false;
                            // Example: with grpRecordliner at Y 300 and 100 high, alarm limits
                            // move to Y 406; if alarm limits are 150 high, the control becomes 406
                            // + 150 + 6 = 562 high.
                            grpAlamLimits.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpRecordliner.Location.Y + grpRecordliner.Size.Height + 6);
                            this.Height = grpAlamLimits.Location.Y + grpAlamLimits.Size.Height + 6;
                            break;
                        case "001":
                            grpTrendLogger.Visible = false;
                            grpGroundingCheck.Visible = false;
                            grpOutputReading.Visible = true;
                            OutputCyclicReading(true);                            
                            grpAlamLimits.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpRecordliner.Location.Y + grpRecordliner.Size.Height + 6);
                            grpOutputReading.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpAlamLimits.Location.Y + grpAlamLimits.Size.Height + 6);
                            // When output reading is visible it is the last group, so the control
                            // height is taken from its bottom edge instead of from alarm limits.
                            this.Height = grpOutputReading.Location.Y + grpOutputReading.Size.Height + 6;
                            break;
                        case "010":
                            grpTrendLogger.Visible = false;
                            grpGroundingCheck.Visible = true;
                            grpOutputReading.Visible = false;
                            OutputCyclicReading(false);
                            grpGroundingCheck.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpRecordliner.Location.Y + grpRecordliner.Size.Height + 6);
                            grpAlamLimits.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpGroundingCheck.Location.Y + grpGroundingCheck.Size.Height + 6);
                            this.Height = grpAlamLimits.Location.Y + grpAlamLimits.Size.Height + 6;
                            break;
                        case "011":
                            grpTrendLogger.Visible = false;
                            grpGroundingCheck.Visible = true;
                            grpOutputReading.Visible = true;
                            OutputCyclicReading(true);
                            grpGroundingCheck.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpRecordliner.Location.Y + grpRecordliner.Size.Height + 6);
                            grpAlamLimits.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpGroundingCheck.Location.Y + grpGroundingCheck.Size.Height + 6);
                            grpOutputReading.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpAlamLimits.Location.Y + grpAlamLimits.Size.Height + 6);
                            this.Height = grpOutputReading.Location.Y + grpOutputReading.Size.Height + 6;
                            break;
                        case "100":
                            grpTrendLogger.Visible = true;
                            grpGroundingCheck.Visible = false;
                            grpOutputReading.Visible = false;
                            OutputCyclicReading(false);
                            grpTrendLogger.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpRecordliner.Location.Y + grpRecordliner.Size.Height + 6);
                            grpAlamLimits.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpTrendLogger.Location.Y + grpTrendLogger.Size.Height + 6);
                            this.Height = grpAlamLimits.Location.Y + grpAlamLimits.Size.Height + 6;
                            break;
                        case "101":
                            grpTrendLogger.Visible = true;
                            grpGroundingCheck.Visible = false;
                            grpOutputReading.Visible = true;
                            OutputCyclicReading(true);
                            grpTrendLogger.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpRecordliner.Location.Y + grpRecordliner.Size.Height + 6);
                            grpAlamLimits.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpTrendLogger.Location.Y + grpTrendLogger.Size.Height + 6);
                            grpOutputReading.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpAlamLimits.Location.Y + grpAlamLimits.Size.Height + 6);
                            this.Height = grpOutputReading.Location.Y + grpOutputReading.Size.Height + 6;
                            break;
                        // Grounding check sits directly under grpRecordliner, and the trend logger
                        // is chained below it rather than above it.
                        case "110":
                            grpTrendLogger.Visible = true;
                            grpGroundingCheck.Visible = true;
                            grpOutputReading.Visible = false;
                            OutputCyclicReading(false);
                            grpGroundingCheck.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpRecordliner.Location.Y + grpRecordliner.Size.Height + 6);
                            grpTrendLogger.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpGroundingCheck.Location.Y + grpGroundingCheck.Size.Height + 6);
                            grpAlamLimits.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpTrendLogger.Location.Y + grpTrendLogger.Size.Height + 6);
                            this.Height = grpAlamLimits.Location.Y + grpAlamLimits.Size.Height + 6;
                            break;
                        case "111":
                            grpTrendLogger.Visible = true;
                            grpGroundingCheck.Visible = true;
                            grpOutputReading.Visible = true;
                            OutputCyclicReading(true);
                            grpGroundingCheck.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpRecordliner.Location.Y + grpRecordliner.Size.Height + 6);
                            grpTrendLogger.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpGroundingCheck.Location.Y + grpGroundingCheck.Size.Height + 6);
                            grpAlamLimits.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpTrendLogger.Location.Y + grpTrendLogger.Size.Height + 6);
                            grpOutputReading.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpAlamLimits.Location.Y + grpAlamLimits.Size.Height + 6);
                            this.Height = grpOutputReading.Location.Y + grpOutputReading.Size.Height + 6;
                            break;
                    }  
                }
            else
            {
                // For non-version-4 devices the group locations are not recalculated here; the
                // height is derived from wherever output reading or alarm limits currently sit,
                // plus 6 px.
                objSvItems.GetItemCurrentUIntValue("OUTPUT_READING", ref OutputReading);

                if(OutputReading == 1)
                {
                    grpOutputReading.Visible = true;
                    OutputCyclicReading(true);
                    this.Height = grpOutputReading.Location.Y + grpOutputReading.Size.Height + 6;
                }
                else
                {
                    grpOutputReading.Visible = false;
                    OutputCyclicReading(false);
                    this.Height = grpAlamLimits.Location.Y + grpAlamLimits.Size.Height + 6;
                }
            }
        }
        
        ///This function will bind few controls at further down
        private void UpdateforFEX500(int intValue)
        {
            int Sensorsize = 0;
            int PreAmplifier = 0;

            objSvItems.GetItemCurrentUIntValue("SENSOR_SIZE", ref Sensorsize);
            objSvItems.GetItemCurrentUIntValue("PRE_AMPLIFIER", ref PreAmplifier);           

            // SENSOR_SIZE and PRE_AMPLIFIER are read before the branch but only used in the
            // value-4 branch to gate the conductivity controls.
            if (intValue == 4)
            {
                dtgLTUAdjustSensorTemp.Visible = true;
                this.dtgChkGasBubbleDetection.Visible = true;
                dtgChkTrendLogger.Visible = true;
                dtgchkSilDetection.Visible = true;
                dtgChkGroundingCheck.Visible = true;
                grpGroundingCheck.Visible = true;
                btnStart.Visible = true;
                progressBar1.Visible = true;
                dtgLTUPowerSpectrum.Visible = true;
                dtgLTUFreq1.Visible = true;
                dtgLTUFreq2.Visible = true;
                dtgLTUFreq3.Visible = true;
                dtgLTUFreq4.Visible = true;
                dtgLTUAmp1.Visible = true;
                dtgLTUAmp2.Visible = true;
                dtgLTUAmp3.Visible = true;
                dtgLTUAmp4.Visible = true;
                grpTrendLogger.Visible = true;
                // Conductivity, coating, gas bubble and trend logger checks are shown only for
                // sensor sizes 0 to 21 together with pre-amplifier 0 or 3. For example, size 10
                // with pre-amplifier 3 shows them, while size 22 or pre-amplifier 1 hides them.
                if ((Sensorsize >= 0 && Sensorsize <= 21) && (PreAmplifier == 0 || PreAmplifier == 3))
                {
                    grpConductivityDetection.Visible = true;
                    dtgChkConductivityOnOff.Visible = true;
                    dtgLTUAdjustConductivity.Visible = true;
                    dtgChkCoatingOnOff.Visible = true;
                    dtgChkGasBubbleDetection.Visible = true;
                    dtgChkTrendLogger.Visible = true;
                }
                else
                {
                    grpConductivityDetection.Visible = false;
                    dtgChkConductivityOnOff.Visible = false;
                    dtgLTUAdjustConductivity.Visible = false;
                    dtgChkCoatingOnOff.Visible = false;
                    dtgChkGasBubbleDetection.Visible = false;
                    dtgChkTrendLogger.Visible = false;
                }
                
                // The sixth slot of arrintTrendFilter is set to 6 in both branches, so
                // PutTrendFilter includes "6;" in the filter string.
                arrintTrendFilter[5] = 6;

                // The layout chain runs top-down: the checkboxes inside grpDiagnosis first, then
                // grpDiagnosis height, then each group placed 6 px below the one before. Because
                // each line reads the position of the previous group, reordering these lines
                // shifts everything below.
                dtgChkOutputReadings.Location = new System.Drawing.Point(DtgChkTFEDetection.Location.X, DtgChkTFEDetection.Location.Y + DtgChkTFEDetection.Height + 3);
                dtgchkSilDetection.Location = new System.Drawing.Point(dtgChkTrendLogger.Location.X, dtgChkTrendLogger.Location.Y + dtgChkTrendLogger.Height + 3);
                // grpDiagnosis height is taken from the bottom of the coating checkbox plus 20 px
                // of padding.
                grpDiagnosis.Height = dtgChkCoatingOnOff.Location.Y + dtgChkCoatingOnOff.Size.Height + 20;
                dtgLTUMinFlowrate.Location = new System.Drawing.Point(dtgLTUMaxFlowrate.Location.X, dtgLTUMaxFlowrate.Location.Y + dtgLTUMaxFlowrate.Size.Height + 6);
                grpRecordliner.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpDiagnosis.Location.Y + grpDiagnosis.Size.Height + 6);
                grpGroundingCheck.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpRecordliner.Location.Y + grpRecordliner.Size.Height + 6);
                grpTrendLogger.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpGroundingCheck.Location.Y + grpGroundingCheck.Size.Height + 6);
                grpAlamLimits.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpTrendLogger.Location.Y + grpTrendLogger.Size.Height + 6);
                // Alarm limits are sized to end 9 px below the minimum sensor temperature field.
                // In the other branch they end 9 px below the minimum flowrate field.
                grpAlamLimits.Height = dtgLTUSensorTempMin.Location.Y + dtgLTUSensorTempMin.Size.Height + 9;
                grpOutputReading.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpAlamLimits.Location.Y + grpAlamLimits.Size.Height + 6);
                grpSensorMeasurements.Location = new System.Drawing.Point(grpConductivityDetection.Location.X, grpConductivityDetection.Location.Y + grpConductivityDetection.Size.Height + 6);
                // Output reading is the last group in this layout, so the control height ends 9 px
                // below it.
                this.Height = grpOutputReading.Location.Y + grpOutputReading.Size.Height + 9;

                // blnCurveAdded keeps the three curves from being added to the plot again on later
                // calls; it is set only after all three have been drawn.
                if (!blnCurveAdded)
                {
                    // The first curve's label carries the unit in parentheses after the curve
                    // name. The returned indexes are kept so AddedCurves can draw into the right
                    // curve.
                    intcurve1 = dtgxyPlot1.AddCurve(strcurve1 + "(" + strUnit + ")");
                    intcurve2 = dtgxyPlot1.AddCurve(strcurve2);  //adding new curves data
                    intcurve3 = dtgxyPlot1.AddCurve(strcurve3);

                    AddedCurves("LOGGER_CONDUCTIVITY", intcurve1);   //method calling
                    AddedCurves("LOGGER_COATING_QE1", intcurve2);
                    AddedCurves("LOGGER_COATING_QE2", intcurve3);
                    blnCurveAdded = true;
                }
            }
            else
            {
                dtgLTUAdjustSensorTemp.Visible = false;   //hiding new controls by putting visible = false
                grpConductivityDetection.Visible = false;
                dtgChkConductivityOnOff.Visible = false;
                dtgLTUAdjustConductivity.Visible = false;
                dtgChkCoatingOnOff.Visible = false;

                dtgChkCoatingOnOff.Visible = false;
                dtgChkGasBubbleDetection.Visible = false;
                dtgChkTrendLogger.Visible = false;
                // In this branch the SIL detection checkbox stays visible and is moved 3 px below
                // the output-readings checkbox, and grpDiagnosis is sized from its bottom edge.
                dtgchkSilDetection.Visible = true;
                dtgChkGroundingCheck.Visible = false;
                grpGroundingCheck.Visible = false;                
                btnStart.Visible = false;
                progressBar1.Visible = false;
                dtgLTUPowerSpectrum.Visible = false;
                dtgLTUFreq1.Visible = false;
                dtgLTUFreq2.Visible = false;
                dtgLTUFreq3.Visible = false;
                dtgLTUFreq4.Visible = false;
                dtgLTUAmp1.Visible = false;
                dtgLTUAmp2.Visible = false;
                dtgLTUAmp3.Visible = false;
                dtgLTUAmp4.Visible = false;
                grpTrendLogger.Visible = false;
                this.arrintTrendFilter[5] = 6;

                dtgChkOutputReadings.Location = new System.Drawing.Point(DtgChkTFEDetection.Location.X, DtgChkTFEDetection.Location.Y + DtgChkTFEDetection.Height + 3);
                this.dtgchkSilDetection.Location = new System.Drawing.Point(dtgChkOutputReadings.Location.X, dtgChkOutputReadings.Location.Y + dtgChkOutputReadings.Height + 3);
                // The sensor measurements group is placed 37 px above the TFE detection checkbox's
                // Y in this branch, rather than below the conductivity group.
                grpSensorMeasurements.Location = new System.Drawing.Point(grpConductivityDetection.Location.X, DtgChkTFEDetection.Location.Y - 37); 
                grpDiagnosis.Height = this.dtgchkSilDetection.Location.Y + this.dtgchkSilDetection.Size.Height + 6;
                grpRecordliner.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpDiagnosis.Location.Y + grpDiagnosis.Size.Height + 6); 
                dtgLTUMinFlowrate.Location = new System.Drawing.Point(dtgLTUMaxFlowrate.Location.X, dtgLTUMaxFlowrate.Location.Y + dtgLTUMaxFlowrate.Size.Height + 6);
                grpAlamLimits.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpRecordliner.Location.Y + grpRecordliner.Size.Height + 6);
                grpAlamLimits.Height = dtgLTUMinFlowrate.Location.Y + dtgLTUMinFlowrate.Size.Height + 9;
                grpOutputReading.Location = new System.Drawing.Point(grpDiagnosis.Location.X, grpAlamLimits.Location.Y + grpAlamLimits.Size.Height + 6);
                this.Height = grpOutputReading.Location.Y + grpOutputReading.Size.Height + 6;
            }
            
            // The trend filter is written only after blnInitialized is set. From a non-UI thread
            // the call is queued with BeginInvoke, which returns without waiting, so
            // PutTrendFilter may run after this method has finished.
            if (blnInitialized)
            {
                if (this.InvokeRequired)
                {
                    System.Windows.Forms.MethodInvoker Invkr = new System.Windows.Forms.MethodInvoker(() => { PutTrendFilter(); });
                    this.BeginInvoke(Invkr);
                }
                else
                    PutTrendFilter();
            }
        }
                
        ///This function will decide whether or not the control should be Enabled/Disabled
        private void EnableDisableEmptyPipe(int intValue)
        {
            // Empty pipe detection is enabled only for values 0 and 3, which are the same two
            // pre-amplifier values that gate the conductivity controls in UpdateforFEX500.
            if (intValue == 3 || intValue == 0) 
            {
                dtgChkEmptyPipeDetection.Enabled = true;
            }
            else
            {
                dtgChkEmptyPipeDetection.Enabled = false;
            }
        }
        
        ///This function is used for on/off the cyclic refresh
        private void OutputCyclicReading(bool blnOnOff)
        {
            int digitalOutput = 0;
            objSvItems.GetItemCurrentUIntValue("DIGITAL_OUTPUT_FUNCTION", ref digitalOutput);

            // To change a field's refresh cycle it is unregistered, given a new CycleTimeText, and
            // registered again with objAppletItemManager and objResource; the value 10 turns
            // refresh on.
            if (blnOnOff)
            {
                // Digital output function 3 refreshes the DO1 state field; every other function
                // refreshes the DO1 frequency field instead.
                if (digitalOutput == 3)  //Pls and Mns, DO_1_STATE
                {
                    dtgLTUDO1State.UnRegister();
                    dtgLTUDO1State.CycleTimeText = 10;
                    dtgLTUDO1State.Register(objAppletItemManager, objResource);
                }
                else                     // frequency DO_1_FREQUENCY
                {
                    dtgLTUDO1Frequency.UnRegister();
                    dtgLTUDO1Frequency.CycleTimeText = 10;
                    dtgLTUDO1Frequency.Register(objAppletItemManager, objResource);
                }
            }
            else
            {
                // Turning refresh off sets both fields to -1 whatever the current function is, so
                // neither keeps refreshing even if the function changed after refresh was turned
                // on.
                dtgLTUDO1Frequency.UnRegister();
                dtgLTUDO1Frequency.CycleTimeText = -1;
                dtgLTUDO1Frequency.Register(objAppletItemManager, objResource);

                dtgLTUDO1State.UnRegister();
                dtgLTUDO1State.CycleTimeText = -1;
                dtgLTUDO1State.Register(objAppletItemManager, objResource);
            }
        }

        ///This function is used for Added defalutcurves on XYPlot control
        private void AddedCurves(string strCurveName, int intCurveIndex)
        {
            // Reads twelve items named by appending 1 to 12 to the base name, for example
            // "LOGGER_CONDUCTIVITY1" through "LOGGER_CONDUCTIVITY12". Each value is drawn at point
            // i of the given curve.
            string strItemName = string.Empty;
            int intItemHandle = -1;
            int datapoints = -1;
            for (int i = 1; i < 13; i++)
            {
                strItemName = strCurveName + i.ToString();

                DRAVEVIO.DTM500.Library.GeneralCodes error = DRAVEVIO.DTM500.Library.GeneralCodes.Failure;

                // Item handle lookup and value read are two separate calls, and each failure
                // writes its own debug message.
                error = objAppletItemManager.GetItemHandle(strItemName, out intItemHandle);

                if (error != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                    objDTGDebuggerHelper.DTGDebugMessage(strComponentName, DRAVEVIO.DTM500.Library.Severity.Error, "Failed to get the Item Handle for " + strCurveName);
                else
                {
                    error = objAppletItemManager.GetUInt(intItemHandle, ref datapoints, false);

                    if (error != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, DRAVEVIO.DTM500.Library.Severity.Error, "Failed to update the value for " + strCurveName);
                }
                dtgxyPlot1.DrawCurve(intCurveIndex, i, datapoints);
            }
        }

        ///This function is used for to enable/disable TFEDetection
        private void EnableDisableTFEDetection(int intValue)
        {
            if (intValue == 1)
            {
                DtgChkTFEDetection.Enabled = true;
            }
            else
            {
                DtgChkTFEDetection.Enabled = false;
            }
        }

        ///This function is used for to Puts Trend filter
        private void PutTrendFilter ()
        {
            // Writes nothing when TREND_DEFAULT reads true. Otherwise it builds a filter string
            // from the non-zero entries of arrintTrendFilter, each followed by a semicolon. For
            // example, {1, 0, 3, 0, 0, 6} gives "1;3;6;".
            bool blnDefaultValue;
            FEXHelper.GetItemBooleanValue("TREND_DEFAULT", false, out blnDefaultValue);
            if (!blnDefaultValue)
            {
                System.Text.StringBuilder strTrendFilter = new System.Text.StringBuilder();

                DRAVEVIO.DTM500.Library.GeneralCodes returnval = DRAVEVIO.DTM500.Library.GeneralCodes.OK;

                foreach (int index in arrintTrendFilter)
                {
                    if (index != 0)
                        strTrendFilter.Append(index + ";");
                }

                // dtgTrend2 is unregistered before the write and registered again afterwards, the
                // same unregister/register pattern used for cycle times. It is registered again
                // even when the handle lookup fails and nothing is written.
                dtgTrend2.UnRegister();
                // The handle is stored in the field intItmHdl rather than a local, so it stays
                // available to other members of the class after this call.
                returnval = objAppletItemManager.GetItemHandle("TREND_FILTER", out intItmHdl);
                if (returnval == DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                    returnval = objAppletItemManager.PutStringValue(intItmHdl, strTrendFilter.ToString(), false);
                dtgTrend2.Register(objAppletItemManager, objResource);
            }
        }

        /// <summary>
        /// Reads and writes the blnDiagTrend field directly, with no side effects.
        /// </summary>
        internal bool blnDiagnosticsTrend
        {
            get { return blnDiagTrend; }
            set { blnDiagTrend = value; }
        }
        
        ///This function Initialise the size for all controls
        internal void InitSize()
        {
            // A single width of 80 is applied to every numeric field so their text columns line up
            // across the groups.
            int intMaxNumerics = 80;
            
            dtgLTUMaxFlowrate.TextWidth = intMaxNumerics;
            dtgLTUCoilResistorMax.TextWidth = intMaxNumerics;
            dtgLTUCoilResistorMin.TextWidth = intMaxNumerics;
            dtgLTUMinFlowrate.TextWidth = intMaxNumerics;
            dtgLTUConductivityMin.TextWidth = intMaxNumerics;
            dtgLTUConductivityMax.TextWidth = intMaxNumerics;
            dtgLTUElecImpdMin.TextWidth = intMaxNumerics;
            dtgLTUElecImpdMax.TextWidth = intMaxNumerics;
            dtgLTUDO1Frequency.TextWidth = intMaxNumerics;
            dtgLTUCableLength.TextWidth = intMaxNumerics;
            dtgLTUAdjustSensorTemp.TextWidth = intMaxNumerics;
            dtgLTUAdjustConductivity.TextWidth = intMaxNumerics;
            dtgLTUAmp1.TextWidth = intMaxNumerics;
            dtgLTUAmp2.TextWidth = intMaxNumerics;
            dtgLTUAmp3.TextWidth = intMaxNumerics;
            dtgLTUAmp4.TextWidth = intMaxNumerics;
            dtgLTUCoatingMax.TextWidth = intMaxNumerics;
            dtgLTUCoatingMin.TextWidth = intMaxNumerics;
            dtgLTUFreq1.TextWidth = intMaxNumerics;
            dtgLTUFreq2.TextWidth = intMaxNumerics;
            dtgLTUFreq3.TextWidth = intMaxNumerics;
            dtgLTUFreq4.TextWidth = intMaxNumerics;
            dtgLTUPowerSpectrum.TextWidth = intMaxNumerics;            
            dtgLTUSensorTempMax.TextWidth = intMaxNumerics;
            dtgLTUSensorTempMin.TextWidth = intMaxNumerics;
            dtgLTUDO1State.TextWidth = intMaxNumerics;
        }

        ///This function will update the instance of IResource while coloring of the control
        internal DRAVEVIO.DTM500.Library.IResource SetIResource
        {
            set
            {
                objResource = value;
            }
        }

        ///This function will decide whether to disable complete control
        internal void IsFDTLocked(bool value)
        {
            // Locking disables only the diagnosis and alarm-limit groups; the other groups keep
            // their enabled state.
            grpDiagnosis.Enabled = !value;
            grpAlamLimits.Enabled = !value;
        }

        /// <summary>
        /// The stored view is the one whose UpdateTrendValues event Cleanup unsubscribes from.
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
            objAlwaysView = objAlwysView;
        }
        ///IDisposable equavalent
        internal void Cleanup()
        {
            // blnDisposed makes a second call return at once. If a NullReferenceException is
            // thrown before the flag is set, it is traced with its stack, the flag stays false,
            // and a later call tries again.
            try
            {
                if (blnDisposed)
                    return;
                if (objSvItems != null)
                {
                    // The event is unsubscribed and objSvItems disposed and nulled only while
                    // objSvItems is non-null, so this block runs at most once even if the method
                    // is called again.
                    objAlwaysView.UpdateTrendValues -= objAlwaysView_UpdateTrendVlaues;
                    objSvItems.Dispose();
                    objSvItems = null;
                }
                dtgxyPlot1.Dispose();
                blnDisposed = true;
            }
            catch (System.NullReferenceException ex)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, DRAVEVIO.DTM500.Library.Severity.Error, ex.Message + ex.StackTrace);
            }  
        }
        #endregion Methods
	}
}
