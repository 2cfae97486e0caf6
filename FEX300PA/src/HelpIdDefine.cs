namespace FEX300PA
{
    /// <summary>
    ///
    /// 　Help Test ID Numbers
    /// </summary>
    public enum HelpIdDefine
    {

        /// <summary>
        /// Zero is the enum's default value, so an unassigned HelpIdDefine field or array element
        /// reads as HID_None.
        /// </summary>
        HID_None = 0,

        // help number of chapter "Overview" is 1001
        HID_Overview = 1001,                // Overview
        HID_Introduction = 1002,            // Introduction
        HID_BasicTerms = 1003,              // Basic Terms
        HID_FDTDTMApplicationsAndComponents = 1004,
        HID_ConnectionModes = 1005,
        HID_DataSources = 1006,
        HID_UploadsAndDownloads = 1007,
        HID_BasicHandlings = 1008,

        HID_OperateGtObserve = 1102,         // Observe Watch Globle
        HID_OperateGtTrend = 1106,           // Trend Watch   Globle
        HID_OperateGtAdjSetVal = 1109,       // Trend Watch Globle  Adjust SetValue
        HID_Simulation = 1114,               // operateSimulation fault globle

        // help number of chapter "Diagnostics" is 1117
        HID_Diagnostics = 1117,              // Diagnostics

        HID_DiagnosticsOverview = 1118,      // Overview For Diagnostics
        HID_DiagnosticsOverviewSimulation = 1119,
        HID_DiagnosticsConfiguration = 1126, // Configration For Diagnostics

        /// <summary>
        /// This shares 1117 with HID_Diagnostics, so both open one topic. Enum.GetName or ToString
        /// may return either name for it, and a switch cannot have a separate case label for each.
        /// </summary>
        HID_DiagnosticsFunctionBlocks = 1117,

        /// <summary>
        /// From here the numbers drop below the diagnostics block and later jump around (1065 comes
        /// before 1059). Declaration order is not numeric order, so sorting or range checks on
        /// these values do not follow the order of this list.
        /// </summary>
        HID_ConfigurationPROFIBUSOnly = 1015,//declaring  PROFIBUS-DPStatus
        HID_ModuleSelection = 1016,          //Module selection

        HID_PROFIBUSStatusEncoding = 1017,
        HID_StandardDatasets = 1018,

        HID_FunctionsOfDRAVEVIODeviceDTMs = 1019,
        HID_StandardFunctions = 1020,
        HID_AdditionalFunctions = 1021,

        HID_SingDTMPageFuncBeha = 1022,			//single
        HID_IdentificationArea = 1023,
        HID_Toolbar = 1024,
        HID_NavigationArea = 1025,
        HID_ApplicationArea = 1026,
        HID_DeviceAndDTMParameters = 1027,
        HID_ActionArea = 1028,

        HID_StatusBar = 1029,
        HID_ConnectionStates = 1030,
        HID_DataSource = 1031,
        HID_UserRole = 1032,

        HID_DTMMainOperMoViewFuncBeha = 1033,	//main operation

        HID_MainOperationMoToolbar = 1034,		//命令栏(主操作模块)
        HID_MainOperationMoMenuBar = 1035,     //菜单栏（主操作模块）
        HID_DeviceData = 1036,
        HID_Edit = 1037,
        HID_View = 1038,
        HID_Device = 1039,
        HID_Extras = 1040,
        HID_Help = 1041,

        HID_MainOperationMoNavigationArea = 1042,  //导航面板图
        HID_MainOperationMoApplicationArea = 1043,  //应用面板图
        HID_Identify = 1044,

        HID_EasySetUp = 1051,
        HID_Parameterize = 1052,			//参数化
        HID_ParameterizeGtOverview = 1053,
        HID_ParaGtDevice = 1065,           //设备

        HID_ParaGtTransmitter = 1059,      //变送器
        HID_ParameterizeGtInputOutput = 1071, //输入/输出
        HID_ParameterizeGtDeviceInfo = 1054,  //设备信息
        HID_ParaGtDisplySetting = 1087,   //显示定制
        HID_ParaGtDiagnostics = 1076,          //诊断
        HID_ParameterizeGtTotalizer = 1084,
        HID_ParameterizeGtAI1 = 1093,            //AI1
        HID_ParameterizeGtAI2 = 1094,            //AI2
        HID_ParameterizeGtAI3 = 1095,            //AI3
        HID_ParameterizeGtAI4 = 1096,            //AI4
        HID_ParameterizeGtAO = 1101,           //AO
        HID_ParameterizeGtDI = 1099,             //DI
        HID_ParameterizeGtDO = 1100,             //DO
        HID_ParameterizeGtTotalizer1 = 1097,            //totalizer
        HID_ParameterizeGtTotalizer2 = 1098,            // totalizer
        //校正
        HID_Calibration = 1058,

    }
}
