using System.Collections.Generic;
using System.Windows.Forms;

namespace FEX300PA
{
    public static class DTMConstants
    {
        #region Main Menu
        /// <summary>
        /// Menu Parameterize and its ID keywords for DTM.XML file
        /// </summary>
        internal const string MENU_PARAMETERIZE = "Parameterize";
        /// <summary>
        /// Menu Simulation and its ID keywords for DTM.XML file
        /// </summary>
        internal const string MENU_SIMULATION = "Simulation";
        /// <summary>
        /// Menu Diagnosis and its ID keywords for DTM.XML file
        /// </summary>
        internal const string MENU_DIAGNOSIS = "Diagnosis";
        /// <summary>
        /// Menu Operate and its ID keywords for DTM.XML file
        /// </summary>
        internal const string MENU_OPERATE = "Operate";

        #endregion

        #region SVD Variables

        internal const string SVD_ALARM_BELL_ENABLE = "ALARM_BELL_ENABLE";

        #endregion

        #region Diag Strings

        /// <summary>
        /// Confirmation message to delete the diagnosis details
        /// </summary>
        internal const string DIAG_CONFIRM = "DTM_CONFIRMATION";
        /// <summary>
        /// Information message to inform user that no diagnostic data present in the archive
        /// </summary>
        internal const string DIAG_INFORM = "DTM_Information";
        /// <summary>
        /// Confirmation message to delete the diagnosis details
        /// </summary>
        internal const string DIAG_CONFIRM_DELETE = "DTM_CONFIRM_DIAG_DELETE";
        #endregion

        #region Simulation Constants
        internal const string SIM_TERMINATESIM = "FEX_SimTerminate";
        #endregion

        #region Parameterize Pages Constants
        /// <summary>
        /// DevInfo page description text resource key
        /// </summary>
        internal const string PARA_DEVICEINFO = "Dev_Info";
        /// <summary>
        /// DevSetup page description text resource key
        /// </summary>
        internal const string PARA_DEV = "Dev_Setup";
        /// <summary>
        /// Input/Output page description text resource key
        /// </summary>
        internal const string PARA_IO = "FEX_IO";
        /// <summary>
        /// Diagnostics page description text resource key
        /// </summary>

        internal const string PARA_DGN = "FEX_Dgn";
        /// <summary>
        /// Totalizer page description text resource key
        /// </summary>
        internal const string PARA_TOT = "FEX_Tot";
        /// <summary>
        /// Display page description text resource key
        /// </summary>
        internal const string PARA_DISPSETT = "FEX_Display";
        internal const string PARA_ANALOG_INPUT_1 = "FEX_AI_1";
        internal const string PARA_ANALOG_INPUT_2 = "FEX_AI_2";
        internal const string PARA_ANALOG_INPUT_3 = "FEX_AI_3";
        internal const string PARA_ANALOG_INPUT_4 = "FEX_AI_4";
        internal const string PARA_ANALOG_OUTPUT = "FEX_AO";
        internal const string PARA_TOTALIZZER_1 = "Tot_1";
        internal const string PARA_TOTALIZZER_2 = "Tot_2";

        internal const string PARA_TRANS = "FEX_Trans";
        internal const string PARA_SENSOR = "FEX_Sens";

        internal const string PARA_OVERVIEW = "Overview";
        internal const string PARA_DIAlarmInfo = "FEX_DI_Alarm_Info";
        internal const string PARA_DOCyclicControl = "FEX_DO_Cyclic_Control";
        #endregion
        #region ParameterizeGroupConstants
        internal const string PARAMETERIZE_OVERVIEW = "FEX_Overview";
        #endregion
        #region ParameterizeTabs
        internal const string PARAM_OVERVIEW = "Overview";
        internal const string PARAM_AI1 = "Analog Input 1";
        internal const string PARAM_AI2 = "Analog Input 2";
        internal const string PARAM_AI3 = "Analog Input 3";
        internal const string PARAM_AI4 = "Analog Input 4";
        internal const string PARAM_AO = "Analog Output";
        internal const string PARAM_TOT = "Totalizer";
        internal const string PARAM_TOT1 = "Totalizer 1";
        internal const string PARAM_TOT2 = "Totalizer 2";
        internal const string PARAM_DIAG = "Diagnostics";
        internal const string PARAM_DISP = "Display";
        internal const string PARAM_IO = "Input/Output";
        internal const string PARAM_DEVSETUP = "Device Setup";
        internal const string PARAM_SENSOR = "Sensor";
        internal const string PARAM_TRANS = "Transmitter";

        internal const string PARAM_DI = "DI-Alarm Info";
        internal const string PARAM_DO = "DO-Cyclic Control";
        #endregion

        #region MessageBox Resources
        internal const string RES_DGNWARINGMESSAGE = "FEX_DgnWaringMessage";
        internal const string RES_DGNWARING = "FEX_DgnWaring";
        internal const string RES_CLOSESIMULATION = "FEX_CloseSimulation";
        #endregion

        #region ObjectLimitValues
        internal const string SVD_SIMULATION_MODE_ObjectLimit = "&&ObjectLimit&&SIMULATION_MODE";
        #endregion

        #region Resource values

        internal const string RES_ZERO_ADJUST_ERR = "FEX_Zero_Adjust_Error";
        internal const string RES_ZERO_ADJUST_FAIL = "FEX_Zero_Adjust_Fail";
        internal const string RES_EMPTY_PIPE_ERR = "FEX_EMPTY_PIPE_Err";
        internal const string RES_EMPTY_PIPE_FAIL = "FEX_EMPTY_PIPE_Fail";
        internal const string RES_MESSAGE_TITLE = "FEX_Message_Title";
        internal const string RES_SYSZEROADJ = "FEX_SysZeroAdj";
        internal const string RES_AUTOADJ = "FEX_AutoAdjust";
        internal const string RES_START = "FEX_Start";
        internal const string RES_PROGRESS = "FEX_Progress";
        internal const string RES_EMPPIPFULADJ = "FEX_EmpPipeFullAdj";
        internal const string RES_AUTOADJEPFULL = "FEX_AutoAdjustEPFull";
        #endregion
        #region Operate
        internal const string SVD_TRESHOLDGASBUBBLE = "GAS_BUBBLE_THRESHOLD";
        internal const string SVD_TFETHRESHOLD = "TFE_THRESHOLD";
        internal const string SVD_OPERATE_ADJUST_DEP_PROGRESSTIMER = "EMPTY_PIPE_ADJ_PROGRESS";
        internal const string SVD_OPERATE_ADJUST_DEP_DIAGNOSEAVECALC = "EMPTY_PIPE_ADJ_FAIL_INFO";
        internal const string SVD_OPERATE_ADJUST_USERZEROADJUST_PROGRESSTIMER = "UZA_ADJ_PROGRESS";
        internal const string SVD_OPERATE_ADJUST_USERZEROADJUST_DIAGNOSEAVECALC = "UZA_ADJ_FAIL_INFO";
        internal const string SVD_EMPTYPIPETHRES = "EMPTY_PIPE_THRESHOLD";
        internal const string SVD_USERSYSZEROVEL = "ZERO_POINT";
        internal const string SVD_OPERATE_ADJUST_TFE_PROGRESSTIMER = "TFE_ADJ_PROGRESS";
        internal const string SVD_OPERATE_ADJUST_TFE_DIAGNOSEAVECALC = "TFE_ADJ_FAIL_INFO";
        internal const string SVD_OPERATE_ADJUST_GASBUBBLE_PROGRESSTIMER = "GAS_BUBBLE_ADJ_PROGRESS";
        internal const string SVD_OPERATE_ADJUST_GASBUBBLE_DIAGNOSEAVECALC = "GAS_BUBBLE_ADJ_FAIL_INFO";

        internal const string OPERATE_OBSERVE = "FEX_Observe";
        internal const string OPERATE_TREND = "FEX_Trend";
        internal const string OPERATE_ADJSETVALUES = "FEX_AdjSetVal";
        
        #endregion

        #region ParameterizePageIDKeys

        internal const string RES_PARAMETERIZE_DEVICEINFO = "FEX_PARAMETERIZE_DEVICEINFO";
        internal const string RES_PARAMETERIZE_DEVICESETUP = "FEX_PARAMETERIZE_DEVICESETUP";
        internal const string RES_PARAMETERIZE_DIAGNOSTICS = "FEX_PARAMETERIZE_DIAGNOSTICS";
        internal const string RES_PARAMETERIZE_DISPLAY = "FEX_PARAMETERIZE_DISPLAY";
        internal const string RES_PARAMETERIZE_INPUTOUTPUT = "FEX_PARAMETERIZE_INPUTOUTPUT";
        internal const string RES_PARAMETERIZE_TOTALIZER = "FEX_PARAMETERIZE_TOTALIZER";

        internal const string SVD_DIAGNOSTICSMODES = "SENSOR_MEASURE_ON_OFF";
        internal const string SVD_GROUNDINGCHECKRESULTS_PROGRESSTIMER = "GROUND_CHECK_PROGRESS";
        internal const string SVD_CONDUCTIVITY_ON_OFF = "CONDUCTIVITY_ON_OFF";
        internal const string SVD_DIAGNOSESWITCHCOATINGDETECTION = "COATING_ON_OFF";
        internal const string SVD_DIAGNOSESWITCHGASBUBBLEDETECTION = "GAS_BUBBLE_ON_OFF";
        internal const string SVD_SENSOR_TFE_FUNCTIONALITY = "TFE_ELECTRODE_AVAILABLE";
        internal const string SVD_OUTPUTREADING = "OUTPUT_READING";
        internal const string SVD_GROUNDINGCHECK = "GROUNDING_CHECK";
        internal const string SVD_EMPTYPIPEONOFF = "EMPTY_PIPE_ON_OFF";
        internal const string SVD_LOGGER_ON_OFF = "LOGGER_ON_OFF";
        internal const string SVD_TREND_FILTER = "TREND_FILTER";
        internal const string SVD_MAX_FLOWRATE_ALARM = "MIN_FLOWRATE_ALARM_RANGE_MAX";
        internal const string SVD_MIN_FLOWRATE_ALARM = "MIN_FLOWRATE_ALARM_RANGE_MIN";
        #endregion

        #region GroupNames
        internal const string RES_GRPSENSOR = "FEX_GrpName_Sensor";
        internal const string RES_GRPNAME_GRPTRANSMITTER = "FEX_GrpName_grpTransmitter";
        internal const string RES_GRPNAME_GRPUNITS = "FEX_GrpName_grpUnits";
        internal const string RES_GRPNAME_GRPLOWFLOWCUTOFF = "FEX_GrpName_grpLowFlowCutOff";
        internal const string RES_GRPNAME_GRPOPERATINGMODE = "FEX_GrpName_grpOperatingMode";
        internal const string RES_GRPNAME_DEVICEINFOGRPSENSOR = "FEX_GrpName_DeviceInfogrpSensor";
        internal const string RES_GRPNAME_GRPPROPERTIES = "FEX_GrpName_grpProperties";
        internal const string RES_GRPNAME_GRPCALIBRATION = "FEX_GrpName_grpCalibration";
        internal const string RES_GRPNAME_GRPDIAGNOSIS = "FEX_GrpName_Diagnosis";
        internal const string RES_GRPNAME_GRPALAMLIMITS = "FEX_GrpName_grpAlamLimits";
        internal const string RES_GRPNAME_GRPOUTPUTREADING = "FEX_GrpName_grpOutputReading";
        internal const string RES_GRPNAME_GRPDISPLAYSETTINGS = "FEX_GrpName_grpDisplaySettings";

        internal const string RES_GRPNAME_GRPOPERATEPAGE1 = "FEX_GrpName_grpOperatePage1";
        internal const string RES_GRPNAME_GRPOPERATEPAGE2 = "FEX_GrpName_grpOperatePage2";
        internal const string RES_GRPNAME_GRPOPERATEPAGE3 = "FEX_GrpName_grpOperatePage3";
        internal const string RES_GRPNAME_GRPOPERATEPAGE4 = "FEX_GrpName_grpOperatePage4";

        internal const string RES_GRPNAME_GRPDIGITALOUTPUT = "FEX_GrpName_grpDigitalOutput";
        internal const string RES_GRPNAME_GRPDIGITALOUTMODE = "FEX_GrpName_grpDigitalOutMode";
        internal const string RES_GRPNAME_GRPDIGPULSESETUP = "FEX_GrpName_grpDigPulseSetup";
        internal const string RES_GRPNAME_GRPLOGICCH1SET = "FEX_GrpName_grpLogicCh1Set";
        internal const string RES_GRPNAME_GRPLOGICCH2SET = "FEX_GrpName_grpLogicCh2Set";
        internal const string RES_GRPNAME_GRPCURRENTOUTPUT = "FEX_GrpName_grpCurrentOutput";
        internal const string RES_GRPNAME_GRPDIGDIGITALINPUT = "FEX_GrpName_grpDigDigitalInput";

        internal const string RES_GRPNAME_GRPTOTALIZER = "FEX_GrpName_grpTotalizer";
        internal const string RES_RESET = "FEX_Reset";
        internal const string RES_TOTFWD = "FEX_TotalizerFwd";
        internal const string RES_TOTREV = "FEX_TotalizerRev";
        internal const string RES_TOTNET = "FEX_TotalizerNet";
        internal const string RES_TOTALL = "FEX_TotalizerAll";
        internal const string RES_GRPNAME_GRPTXVERSION = "FEX_GrpName_grptxVersion";

        #endregion

        #region LtuVariables
        internal const string SVD_FLOWVELOCITYUNITS_UNITSCODE = "FlowVelocityUnits.unitsCode";
        internal const string SVD_FSCALEFREQ_VALUE = "fScaleFreq.value";
        internal const string INVALIDFILEINFO = "There are some invalid data in the DTM. Do you wish to discard your changes?";
        internal const string INVALIDDATA = "Invalid Data";
        #endregion
        #region AIDecimalPoint
        internal const string SVD_AI1_OUT_SCALE_DEC_POINTS = "AI1.OUT_SCALE_DEC_POINTS";
        internal const string SVD_AI2_OUT_SCALE_DEC_POINTS = "AI2.OUT_SCALE_DEC_POINTS";
        internal const string SVD_AI3_OUT_SCALE_DEC_POINTS = "AI3.OUT_SCALE_DEC_POINTS";
        internal const string SVD_AI4_OUT_SCALE_DEC_POINTS = "AI4.OUT_SCALE_DEC_POINTS";
        internal const string SVD_AO_OUT_SCALE_DEC_POINTS = "AO.OUT_SCALE.Decimal_Point";
        #endregion
        #region SequenceConstants
        internal const string SEQ_STARTUSERADJSUT = "StartUserAdjust";
        internal const string SEQ_AUTOADJUSTEPFULL = "AutoAdjustEPFull";
        internal const string SEQ_STARTTFEADJUST = "StartTFEAdjust";
        internal const string SEQ_STARTGASADJUST = "StartGASAdjust";
        internal const string SEQ_UPLOADADJUSTSETVALUE = "Upload_AdjustSetValues";
        internal const string SEQ_UPLOADEPADJUSTSETVALUE = "Upload_EPAdjustSetValues";
        internal const string SEQ_UPLOAD_ADJUSTGASSETVALUES = "Upload_AdjustGASSetValues";
        internal const string SEQ_UPLOAD_ADJUSTTFESETVALUES = "Upload_AdjustTFESetValues";
        internal const string SEQ_DOWNLOADADJSETVALUES = "Download_AdjustSetValues";
        internal const string SEQ_OPERATE_OBSERVE_UPLOAD = "OPERATE_OBSERVE_UPLOAD";
        internal const string SEQ_WRITE_DIAG_SIMLN_OFF = "WRITE_DIAG_SIMLN_OFF";
        internal const string SEQ_WRITE_DIAG_SIMLN_MODE = "WRITE_DIAG_SIMLN_MODE";
        internal const string SEQ_WRITE_DIAG_SIMLN = "WRITE_DIAG_SIMLN";
        internal const string SEQ_DOWNLOAD_DIAGCONFIGURATION = "DOWNLOAD_DIAGCONFIGURATION";
        internal const string SEQ_UPLOAD_STARTGROUNDINGCHECK = "Upload_SEQStartGroundingCheck";
        internal const string SEQ_STARTGROUNDCHK = "SEQStartGroundingCheck";
        internal const string SEQ_WRITE_PNO_ID = "WRITE_PNO_ID";
        internal const string CHECKVALUEOFFOFFOFF = "000";
        internal const string CHECKVALUEOFFOFFON = "001";
        internal const string CHECKVALUEOFFONOFF = "010";
        internal const string CHECKVALUEOFFONON = "011";
        internal const string CHECKVALUEONOFFOFF = "100";
        internal const string CHECKVALUEONOFFON = "101";
        internal const string CHECKVALUEONONOFF = "110";
        internal const string CHECKVALUEONONON = "111";
        #endregion

        internal const int DEFAULT_VALUE = 0;
        internal const int DEFAULT_STATUS = 128;

        /// <summary>
        /// Combo width for Simlator Output settings
        /// </summary>
        internal const int COMBO_WIDTH_SIMLN = 300;
        /// <summary>
        /// Text width for Simlator Output settings
        /// </summary>
        internal const int TEXT_WIDTH_SIMLN = 90;

        internal const int FREQ_DO1 = 6;
        internal const int LOGIC_DO1 = 8;
        internal const int FUNCTION_DO = 3;
        // Combo width for Simlator settings
        internal const int COMBO_WIDTH_CONFGN = 90;

        internal const int FURTHER_TX_CHECK_POLL_INTERVAL = 10;

        #region Parameterize Param tab control size
        //Line 1 for Overview Tab, : Drop down List
        internal const int COMBO1_WIDTH_PARAM = 150;
        //Line 1 for Overview Tab, : Drop down List
        internal const int COMBO2_WIDTH_PARAM = 90;
        //Line 2 for Overview Tab, : Drop down List
        internal const int COMBO3_WIDTH_PARAM = 100;
        //Line 2 for Overview Tab, : Drop down List
        internal const int COMBO4_WIDTH_PARAM = 120;
        //Line 3 for Overview Tab, : Check vox Labler unit
        internal const int LTU1_WIDTH_PARAM = 135;
        //Line 5 for Overview Tab, Teh Check buttons
        internal const int LTU2_WIDTH_PARAM = 80;
        #endregion

        #region FEX300DeviceType
        internal const int DeviceType_FEX300PA = 1;
        internal const int DeviceType_FEX500PA = 4;
        #endregion

        internal const int OUTPUTREADING_CHECKED = 1;
        internal const int GROUNDINGCHECK_CHECKED = 1;
        internal const int DIAGNOSTICMODE_ON = 1;
        internal const int SVD_CONDUCTIVITY_CHECKED = 1;
        internal const int DIAGNOSESWITCHCOATINGDETECTION_CHECKED = 1;
        internal const int DIAGNOSESWITCHGASBUBBLEDETECTION_CHECKED = 1;
        internal const int EMPTYPIPEONOFF_CHECKED = 1;
        internal const int PREAMPLIFIER_NOPREAMP = 0;
        internal const int PREAMPLIFIER_PREAMPOIMLDIAG = 3;
        internal const int SVD_SENSOR_TFE_FUNCTIONALITY_CHECKED = 1;
        internal const int TFEDETECTIONSWITCH_CHECKED = 1;

        internal const int SESNORSIZE_DN15 = 1;
        internal const int SESNORSIZE_DN350 = 22;
        internal const int VALUE_CHECK = 1;

        internal const int SIM_LOGIC_DO2 = 8;

        internal const int VOL_FLOW_UNIT_M3 = 1034;
        internal const int VOL_FLOW_UNIT_L = 1038;
        internal const int VOL_FLOW_UNIT_ML = 1040;
        internal const int VOL_FLOW_UNIT_ML_D = 1526;
        internal const int VOL_FLOW_UNIT_FT3 = 1043;
        internal const int VOL_FLOW_UNIT_HL = 1041;
        internal const int VOL_FLOW_UNIT_G = 1089;
        internal const int VOL_FLOW_UNIT_KG = 1088;
        internal const int VOL_FLOW_UNIT_T = 1092;
        internal const int VOL_FLOW_UNIT_LB = 1094;
        internal const int VOL_FLOW_UNIT_IGAL = 1049;
        internal const int VOL_FLOW_UNIT_UGAL = 1048;
        internal const int VOL_FLOW_UNIT_BLS = 1641;
        internal const int VOL_FLOW_UNIT_MUGAL = 1527;
        internal const int VOL_FLOW_UNIT_DEFAULT = 1528;
        internal const string VOL_UNIT_M3 = "m³";
        internal const string VOL_UNIT_L = "l";
        internal const string VOL_UNIT_ML = "ml";
        internal const string VOL_UNIT_FT3 = "ft³";
        internal const string VOL_UNIT_HL = "hl";
        internal const string VOL_UNIT_G = "g";
        internal const string VOL_UNIT_KG = "kg";
        internal const string VOL_UNIT_T = "t";
        internal const string VOL_UNIT_LB = "lb";
        internal const string VOL_UNIT_IGAL = "igal";
        internal const string VOL_UNIT_UGAL = "ugal";
        internal const string VOL_UNIT_BLS = "bls";
        internal const string VOL_UNIT_MUGAL = "Mugal";
        internal const string VOL_UNIT_ML_D = "Ml";
    }
}
