namespace FEX300PA {
  using DRAVEVIO.DTM500.Library;
  
  
  public sealed partial class Parameterize_Diagnostics : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource {
    
    internal void ApplyResources(IAlwaysView objAlwaysView) {
        if((objAlwaysView != null)) {
            this.objAlwaysView = objAlwaysView;
            this.grpDiagnosis.Text = objAlwaysView.LoadResString("FEX_DiagnosisControl");
            this.grpAlamLimits.Text = objAlwaysView.LoadResString("FEX_AlamLimits");
            this.grpOutputReading.Text = objAlwaysView.LoadResString("FEX_OutputReading");
            this.grpConductivityDetection.Text = objAlwaysView.LoadResString("FEX_ConductivityDetection");
            this.grpSensorMeasurements.Text = objAlwaysView.LoadResString("FEX_SensorMeasurements");
            this.grpGroundingCheck.Text = objAlwaysView.LoadResString("FEX_GroundingCheck");
            this.grpRecordliner.Text = objAlwaysView.LoadResString("TREND_LINEREC");
            this.dtgChkEmptyPipeDetection.CheckBoxText = objAlwaysView.LoadResString("FEX_EmptyPipeDetection");
            this.DtgChkTFEDetection.CheckBoxText = objAlwaysView.LoadResString("FEX_TFEDETECTION");
            this.dtgChkOutputReadings.CheckBoxText = objAlwaysView.LoadResString("FEX_OUTPUTREADINGS");
            this.dtgChkGroundingCheck.CheckBoxText = objAlwaysView.LoadResString("FEX_GroundingCheck");
            this.dtgChkTrendLogger.CheckBoxText = objAlwaysView.LoadResString("FEX_TRENDLOGGER");
            this.dtgchkSilDetection.CheckBoxText = objAlwaysView.LoadResString("FEX_SILDETECTION");
            this.dtgChkGasBubbleDetection.CheckBoxText = objAlwaysView.LoadResString("FEX_GASBUBBLEDETECTION");
            this.dtgChkConductivityOnOff.CheckBoxText = objAlwaysView.LoadResString("FEX_ON_OFF");
            this.dtgLTUAdjustConductivity.CaptionLabel = objAlwaysView.LoadResString("FEX_ADJUSTCONDUCTIVITY");
            this.dtgChkCoatingOnOff.CheckBoxText = objAlwaysView.LoadResString("FEX_CoatingDetection");
            this.dtgChkSensorMesaurementOnOff.CheckBoxText = objAlwaysView.LoadResString("FEX_ON_OFF");
            this.dtgLTUCableLength.CaptionLabel = objAlwaysView.LoadResString("FEX_CABLELENGTH");
            this.dtgLTUAdjustSensorTemp.CaptionLabel = objAlwaysView.LoadResString("FEX_ADJSENSORTEMP");
            this.btnStart.Text = objAlwaysView.LoadResString("BTN_START");
            this.dtgLTUPowerSpectrum.CaptionLabel = objAlwaysView.LoadResString("FEX_POWERSPECTRUM");
            this.dtgLTUFreq1.CaptionLabel = objAlwaysView.LoadResString("FEX_FREQUENCY1");
            this.dtgLTUFreq2.CaptionLabel = objAlwaysView.LoadResString("FEX_FREQUENCY2");
            this.dtgLTUFreq3.CaptionLabel = objAlwaysView.LoadResString("FEX_FREQUENCY3");
            this.dtgLTUFreq4.CaptionLabel = objAlwaysView.LoadResString("FEX_FREQUENCY4");
            this.dtgLTUAmp1.CaptionLabel = objAlwaysView.LoadResString("FEX_AMPLITUDE1");
            this.dtgLTUAmp2.CaptionLabel = objAlwaysView.LoadResString("FEX_AMPLITUDE2");
            this.dtgLTUAmp3.CaptionLabel = objAlwaysView.LoadResString("FEX_AMPLITUDE3");
            this.dtgLTUAmp4.CaptionLabel = objAlwaysView.LoadResString("FEX_AMPLITUDE4");
            this.dtgLTUMaxFlowrate.CaptionLabel = objAlwaysView.LoadResString("FEX_MaxFlowRate");
            this.dtgLTUMinFlowrate.CaptionLabel = objAlwaysView.LoadResString("FEX_MinFlowRate");
            this.dtgLTUElecImpdMax.CaptionLabel = objAlwaysView.LoadResString("FEX_ElecImpdMax");
            this.dtgLTUElecImpdMin.CaptionLabel = objAlwaysView.LoadResString("FEX_ElecImpdMin");
            this.dtgLTUSensorTempMax.CaptionLabel = objAlwaysView.LoadResString("FEX_SensorTempMax");
            this.dtgLTUSensorTempMin.CaptionLabel = objAlwaysView.LoadResString("FEX_SensorTempMin");
            this.dtgLTUCoilResistorMax.CaptionLabel = objAlwaysView.LoadResString("FEX_CoilResistorMax");
            this.dtgLTUCoilResistorMin.CaptionLabel = objAlwaysView.LoadResString("FEX_CoilResistorMin");
            this.dtgLTUConductivityMax.CaptionLabel = objAlwaysView.LoadResString("FEX_ConductivityMax");
            this.dtgLTUConductivityMin.CaptionLabel = objAlwaysView.LoadResString("FEX_ConductivityMin");
            this.dtgLTUCoatingMax.CaptionLabel = objAlwaysView.LoadResString("FEX_CoatingMax");
            this.dtgLTUCoatingMin.CaptionLabel = objAlwaysView.LoadResString("FEX_CoatingMin");
            this.dtgLTUDO1Frequency.CaptionLabel = objAlwaysView.LoadResString("FEX_DO2Freqs");
            this.dtgLTUDO1State.CaptionLabel = objAlwaysView.LoadResString("FEX_DO2State");
            this.dtgxyPlot1.ChartName = "";
            this.dtgLTUlogtime.CaptionLabel = objAlwaysView.LoadResString("FEX_LOGTIME");
            this.objAlwaysView.UpdateAdjustSetValues += new System.EventHandler<UpdateAdjustSetValuesArgs>(this.objAlwaysView_UpdateAdjustSetValues);
            this.objAlwaysView.UpdateTrendValues -= new System.EventHandler<UpdateAdjustSetValuesArgs>(this.objAlwaysView_UpdateTrendVlaues);
            this.objAlwaysView.UpdateTrendValues += new System.EventHandler<UpdateAdjustSetValuesArgs>(this.objAlwaysView_UpdateTrendVlaues);
            this.strcurve1 = objAlwaysView.LoadResString("XYPLOT_CONDUCTIVITY");
            this.strcurve2 = objAlwaysView.LoadResString("XYPLOT_ELECTRODE_COATING_QE1");
            this.strcurve3 = objAlwaysView.LoadResString("XYPLOT_ELECTRODE_COATING_QE2");
            this.strUnit = objAlwaysView.LoadResString("FEX_MUS");
            this.grpTrendLogger.Text = objAlwaysView.LoadResString("XYPLOT_TREND");
        }
    }
    
    private void objAlwaysView_UpdateAdjustSetValues(object sender, UpdateAdjustSetValuesArgs e) {
        int intGroundingCheckHandle = -1;
        GeneralCodes fncRegViewErrorCode = GeneralCodes.Failure;
        switch (e.currSequenceName) {
        case "SEQStartGroundingCheck":
            fncRegViewErrorCode = this.objAppletItemManager.fncRegisterViewAtAppletItem("GROUND_CHECK_PROGRESS", true, intViewHandle, ref intGroundingCheckHandle, 0, 10);
            if(fncRegViewErrorCode != GeneralCodes.OK) {
                this.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Error, "Failed to register GROUND_CHECK_PROGRESS");
            }
            break;
        }
    }
    private void dtgXYPlot1_ReadValues(object sender, System.EventArgs e) {
        this.objAlwaysView.StartSequenceInQueue("TRENDUPLOAD_UPLOAD");
    }
    private void UpdateTrendValue() {
        if(this.InvokeRequired) {
            System.Windows.Forms.MethodInvoker invoker = new System.Windows.Forms.MethodInvoker(() => {
                  this.dtgxyPlot1.Reset();
              }
              );
            this.BeginInvoke(invoker);
        }
        else {
            this.dtgxyPlot1.Reset();
        }
        this.intcurve1 = this.dtgxyPlot1.AddCurve((this.strcurve1 + ("(" + (this.strUnit + ")"))));
        this.intcurve2 = this.dtgxyPlot1.AddCurve(this.strcurve2);
        this.intcurve3 = this.dtgxyPlot1.AddCurve(this.strcurve3);
        this.AddedCurves("LOGGER_CONDUCTIVITY", intcurve1);
        this.AddedCurves("LOGGER_COATING_QE1", intcurve2);
        this.AddedCurves("LOGGER_COATING_QE2", intcurve3);
    }
    
    private void objAlwaysView_UpdateTrendVlaues(object sender, UpdateAdjustSetValuesArgs e) {
        if(this.InvokeRequired) {
            System.Windows.Forms.MethodInvoker invoker = new System.Windows.Forms.MethodInvoker(() => {
                  this.UpdateTrendValue();
              }
              );
            this.BeginInvoke(invoker);
        }
        else {
            this.UpdateTrendValue();
        }
    }
    
    private void btnStart_Click(object sender, System.EventArgs e) {
        this.progressBar1.Value = 0;
        if(!(this.objAlwaysView.StartSequenceInQueue("SEQStartGroundingCheck"))) {
            this.objAlwaysView.CommunicationActive = false;
        }
        else {
            this.objAlwaysView.CommunicationActive = true;
        }
    }
    
    string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string ResourceId) {
        if((this.objAlwaysView == null)) {
            return null;
        }
        else {
            return ((DRAVEVIO.DTM500.Library.IResource)(this.objAlwaysView)).GetTextFromResource(ResourceId);
        }
    }
    
    bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI {
        set {
        }
    }
    
    void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError) {
    }
    
    void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo) {
    }
    
    void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState) {
    }
    
    System.Drawing.Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string ResourceId) {
        if((this.objAlwaysView == null)) {
            return null;
        }
        else {
            return ((System.Drawing.Icon)(this.objAlwaysView.LoadResIcon(ResourceId)));
        }
    }
    
    System.Drawing.Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string ResourceId) {
        if((this.objAlwaysView == null)) {
            return null;
        }
        else {
            return ((System.Drawing.Image)(this.objAlwaysView.LoadResImage(ResourceId)));
        }
    }
    
    void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp() {
    }
    
    protected override void Dispose(bool disposing) {
        if((disposing && (components != null))) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
  }
}
