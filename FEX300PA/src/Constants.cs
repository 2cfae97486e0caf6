/*
 * Holds the string keys and integer codes the DTM shares across its screens: device variable names
 * (SVD_), sequence names (SEQ_), menu items, menu and sequence states, private applet items,
 * resource and image keys, and diagnosis tree node names, along with numeric codes for modes,
 * display views, output functions and data-load states. Apart from five static strings, every
 * member is a const whose value is fixed when the code is compiled. Public consts are copied into
 * each assembly that references them, so changing a value reaches those callers only after they
 * are rebuilt. Several constant names hold the same string and so address one variable; change
 * them together. The five static strings at the end start empty, can be set at run time and are
 * shared by the whole process.
 */
using System.Resources;


namespace FEX300PA
{
    /// <summary>
    /// This class contains all the constants necessary for the DTM
    /// </summary>
    public static class Constants
    {
        //private namespace under which visualization resources are present in the DLL
        internal const string RESOURCENAMESPACE = "DRAVEVIO DTM FEX300-PA Resources";
       

        /// <summary>
        /// Applet Item for Profibus Status encoding as accessed from Profibus library -::AppletItems.xml::
        /// </summary>
        public const string PRIV_APPLETITEM_PA_STATUS_ENCODING = "&&private&&PROFIBUSStatusEncoding";

        //PRIV_APPLETITEM_CONDENSED_STATUS
        public const string PRIV_APPLETITEM_PA_CONDENSED_STATUS = "&&private&&PROFIBUSCondensedStatus";

        //PRIV_APPLETITEM_EXPANDED_STATUS
        public const string PRIV_APPLETITEM_PA_EXPANDED_STATUS = "&&private&&PROFIBUSExpandedStatus";

        /// <summary>
        /// The "&amp;&amp;private&amp;&amp;" prefix is part of the key string itself, so any lookup
        /// made with this constant matches the full text, prefix included.
        /// </summary>
        public const string PRIV_APPLETITEM_PAMODULES = "&&private&&PAModulesDefault";
        /// <summary>
        /// Declared public like PRIV_APPLETITEM_PAMODULES, so other assemblies can name it;
        /// renaming the constant breaks them at compile time, while a new value reaches them only
        /// after they are rebuilt.
        /// </summary>
        public const string PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE = "&&private&&PAModulesAreMutuallyExclusive";


        /// <summary>
        /// Option in OperatingConditions screen for checking the Process control feature of Generic DTM
        /// </summary>
        public const string SVD_OPER_FEATURES_ENABLED = "PB__FEATURE__Enabled";

        //private UserLevel applet item - to be used to read/write (current Transmitter) UserLevel from/to Device
        internal const string USERLEVEL = "&&private&&UserLevel";


        /// <summary>
        /// constant for ID of Private Menu State: "CONNECT"
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";

        /// <summary>
        /// Sequences
        /// </summary>
        internal const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&Upload";
        /// <summary>
        /// The upload and EasySetup upload states share the "&amp;&amp;Sequence_State&amp;&amp;"
        /// prefix and differ only in their suffix; the two strings must stay distinct or a check
        /// for one state would also match the other.
        /// </summary>
        internal const string SEQUENCE_STATE_EASYSETUP_UPLOAD = "&&Sequence_State&&EasySetup_Upload";

        /// <summary>
        /// These state keys are internal, so only this assembly can use them, and changing a value
        /// needs no rebuild elsewhere.
        /// </summary>
        internal const string SEQUENCE_STATE_DOWNLOAD = "&&Sequence_State&&Download";
        internal const string SEQUENCE_STATE_EASYSETUP_DOWNLOAD = "&&Sequence_State&&EasySetup_Download";

        /// <summary>
        /// Embeds the variable name held by SVD_LGCSGNLSRC_2 and SVD_LOGICSIGNALSOURCE behind an
        /// "&amp;&amp;ObjectLimit&amp;&amp;" prefix, so renaming that variable means updating this
        /// key as well.
        /// </summary>
        public const string OBJECTLIMIT_LOGIC_SIGNAL_SOURCE = "&&ObjectLimit&&LOGIC_SIGNAL_SOURCE";

        #region Menu Items Constants

        //File
        //Menu --> CONNECT
        public const string MENU_CONNECT = "Connect";
        
        //Menu --> DISCONNECT
        public const string MENU_DISCONNECT = "Disconnect";

        //Menu --> LOAD FROM DEVICE
        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";

        //Menu --> SAVE TO DEVICE
        public const string MENU_SAVETODEVICE = "SaveToDevice";

        //Menu --> LOAD FROM DATABASE
        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";

        //Menu --> SAVE TO DATABASE
        public const string MENU_SAVETODATABASE = "SaveToDataBase";

        //Menu --> ABOUT
        public const string MENU_ABOUT = "About";

        //Menu --> PRINT
        public const string MENU_PRINT = "Print";

        //MainOperation
        public const string MENU_MAIN_OPERATION = "MainOperation";

        //Configure Modules
        public const string MENU_CONFIGUREMODULES = "ConfigureModules";
        
        //Menu --> IDENTIFICATION
        public const string MENU_IDENTIFICATION = "Identification";
        
        //Menu --> PARAMETERIZE
        public const string MENU_PARAMETERIZE = "Parameterize";
        
        //Menu --> OPERATE
        public const string MENU_OPERATE = "Operate";

        //Menu --> SIMULATION
        public const string MENU_SIMULATION = "Simulation";

        //Menu --> DIAGNOSIS
        public const string MENU_DIAGNOSIS = "Diagnosis";

         //Menu --> EasySetUp
        public const string MENU_EASY_SETUP = "EasySetUp";
     
         //Menu --> MenuSetSlaveAddress
        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";

        //Menu -->Reset
        public const string MENU_EXTRAS = "Reset";

        //Menu -->FirmwareUpdate
        public const string MENU_FW_UPDATE = "FirmwareUpdate";
        #endregion
      
        //Naming the differnt SVD Group numbers here
        //Here 36 is the SVDGroupNumber for SingleDataAccess.
        //... take care when changing the ID-Number for SVDgroup.
        internal const int SVDGROUP_SINGLEDATAACCESS = 36;

        /// <summary>
        /// Resources
        /// </summary>
        internal const string RES_MESSAGE_TITLE = "FEX_Message_Title";
        /// <summary>
        /// Resource keys come in ERR/FAIL pairs for four adjustments: gas bubble here, then zero,
        /// empty pipe and TFE. The strings are lookup keys, not the displayed wording.
        /// </summary>
        internal const string RES_ZERO_GASBUBBLE_ERR = "FEX_GASBUBBLE_ADJUST_ERROR";
        internal const string RES_ZERO_GASBUBBLE_FAIL = "FEX_GASBUBBLE_ADJUST_FAIL";
        internal const string RES_ZERO_ADJUST_ERR = "FEX_Zero_Adjust_Error";
        internal const string RES_ZERO_ADJUST_FAIL = "FEX_Zero_Adjust_Fail";
        internal const string RES_EMPTY_PIPE_ERR = "FEX_EMPTY_PIPE_Err";
        internal const string RES_EMPTY_PIPE_FAIL = "FEX_EMPTY_PIPE_Fail";
        internal const string RES_ZERO_TFE_ERR = "FEX_TFE_Adjust_Error";
        internal const string RES_ZERO_TFE_FAIL = "FEX_TFE_Adjust_Fail";

        /// <summary>
        /// Parameters read and written to DD
        /// </summary>
        internal const string SVD_OPERATE_ADJUST_USERZEROADJUST_DIAGNOSEAVECALC = "UZA_ADJ_FAIL_INFO";
        /// <summary>
        /// One fail-info variable for each of the four adjustments, including the user zero one
        /// just above; they match the ERR/FAIL resource pairs, though listed in a different order.
        /// </summary>
        internal const string SVD_OPERATE_ADJUST_DEP_DIAGNOSEAVECALC           = "EMPTY_PIPE_ADJ_FAIL_INFO";
        internal const string SVD_OPERATE_ADJUST_TFE_DIAGNOSEAVECALC           = "TFE_ADJ_FAIL_INFO";
        internal const string SVD_OPERATE_ADJUST_GASBUBBLE_DIAGNOSEAVECALC     = "GAS_BUBBLE_ADJ_FAIL_INFO";
        
        /// <summary>
        /// Holds the same string as SVD_USERSYSTEMZEROVELOCITY_VALUE further down, so both names
        /// reach ZERO_POINT; a change to one string must be mirrored in the other.
        /// </summary>
        internal const string SVD_USERSYSZEROVEL           = "ZERO_POINT";
        /// <summary>
        /// Identical to SVD_EMPTYPIPETHRESHOLD, which is marked as valid only for FEX500; both
        /// constants resolve to the same variable name.
        /// </summary>
        internal const string SVD_EMPTYPIPETHRES           = "EMPTY_PIPE_THRESHOLD";
        internal const string SVD_TFETHRESHOLD             = "TFE_THRESHOLD";
        internal const string SVD_TRESHOLDGASBUBBLE        = "GAS_BUBBLE_THRESHOLD";
       

        /// <summary>
        /// Sequences
        /// </summary>
        internal const string SEQ_UPLOADADJUSTSETVALUE    = "Upload_AdjustSetValues";
        /// <summary>
        /// Each adjustment has an upload sequence here, starting with SEQ_UPLOADADJUSTSETVALUE just
        /// above, and a start sequence in the next group.
        /// </summary>
        internal const string SEQ_UPLOADEPADJUSTSETVALUE  = "Upload_EPAdjustSetValues";
        internal const string SEQ_UPLOAD_ADJUSTTFESETVALUES = "Upload_AdjustTFESetValues";
        internal const string SEQ_UPLOAD_ADJUSTGASSETVALUES = "Upload_AdjustGASSetValues";

        /// <summary>
        /// The grounding check has both a start sequence, SEQStartGroundingCheck, and an upload
        /// sequence whose name is that same string prefixed with "Upload_".
        /// </summary>
        internal const string SEQ_STARTUSERADJSUT = "StartUserAdjust";
        internal const string SEQ_AUTOADJUSTEPFULL = "AutoAdjustEPFull";
        internal const string SEQ_STARTTFEADJUST = "StartTFEAdjust";
        internal const string SEQ_STARTGASADJUST = "StartGASAdjust";
        internal const string SEQ_STARTGROUNDCHK = "SEQStartGroundingCheck";
        /// <summary>
        /// The value WRITE_SIMULATE does not follow the constant's name; search for the string when
        /// tracing which sequence runs.
        /// </summary>
        internal const string SEQ_SIMULATIONMODEONOFF = "WRITE_SIMULATE";
        internal const string SEQ_UPLOAD_STARTGROUNDINGCHECK = "Upload_SEQStartGroundingCheck";

        //For getting the pulses delivered to totalizers in operation screen
        internal const string SEQ_TRENDUPLOAD_UPLOAD = "TRENDUPLOAD_UPLOAD";
        
        //For uploading PNO ID to Indent Number selection applet
        internal const string SEQ_WRITE_PNO_ID = "WRITE_PNO_ID";

        // Need redefined names to keep contact with old projects
        public const string SEQ_UPLOAD = "Upload";
        /// <summary>
        /// These sequence names are public, so other assemblies have the strings compiled in and
        /// see a new value only after they are rebuilt.
        /// </summary>
        public const string SEQ_DOWNLOAD = "Download";
        /// <summary>
        /// FEX300 and FEX500 have separate parameterize-download sequences; choosing between them
        /// is left to the calling code.
        /// </summary>
        public const string SEQ_FEX300_DOWNLOAD = "Parameterize_Download_FEX300";
        public const string SEQ_FEX500_DOWNLOAD = "Parameterize_Download_FEX500";

        /// <summary>
        /// Static Variable Name
        /// constant for the Dat Load Flag
        /// </summary>
        public const string SVD_DATA_LOADED = "DATA_LOADED";
        /// <summary>
        /// Data-load codes are distinct but not in declaration order: VALUE 1, ACTIVE 2, COMPARE 3,
        /// WRITE 4. They are plain values rather than bit flags, since masking with 1 would also
        /// match COMPARE (3 &amp; 1 is 1); compare with equality.
        /// </summary>
        public const int INTDATALOADVALUE = 1;
        public const int INTDATALOADCOMPARE = 3;
        public const int INTDATALOADACTIVE = 2;
        public const int INTDATAWRITE = 4;

        public const int INTSEQUPDATEINTERVEL = 0;

        /// <summary>
        /// Constants for Identification Page
        /// </summary>
        internal const string SVD_MFRID ="DEVICE_MAN_ID";
        /// <summary>
        /// Identification-page names: the constant describes the display field and the string names
        /// the device variable, and the two often differ, as TRANSMITTERIDHARTFORM maps to
        /// DEVICE_SER_NUM.
        /// </summary>
        internal const string SVD_DEVICETYPE ="DEVICE_TYPE";
        internal const string SVD_TRANSMITTERIDHARTFORM ="DEVICE_SER_NUM";
        internal const string SVD_TRANSMITTERHARDWAREVERSIONSTRING ="HARDWARE_REVISION";
        internal const string SVD_TRANSMITTERSWVERSION ="SOFTWARE_REVISION";
        internal const string SVD_READONLYSWITCHSTATUS="HW_WRITE_PROTECTION";
        
        internal const string SVD_DEVICEINSTALLDATE ="DEVICE_INSTAL_DATE";
        internal const string SVD_TAG ="TAG";
        internal const string SVD_DESCRIPTOR ="DESCRIPTOR";
        internal const string SVD_DEVICEMESSAGE ="DEVICE_MESSAGE";

        //Manufacturer tab SVD_s
        internal const string SVD_TRANSMITTERMANUFACTURER ="MAKER";
        /// <summary>
        /// The manufacturer address and contact fields map to the STREET, CITY and PHONE variables;
        /// the string, not the constant name, is what the device data uses.
        /// </summary>
        internal const string SVD_TRANSMITTERMANUADDRESSLINE1 ="STREET";
        internal const string SVD_TRANSMITTERMANUADDRESSLINE2 ="CITY";
        internal const string SVD_TRANSMITTERMANUCONTACTDETAILS ="PHONE";

        internal const string SVD_SENSORSAPERPNO="SENSOR_SAP_ERP_NO";
        internal const string SVD_TRANSMITTERSAPERPNO ="TX_SAP_ERP_NO";

        /// <summary>
        /// Both profile revision names share the "PB__BLOCK_OBJECT__" prefix; the _Hex name is a
        /// separate variable, not a formatting switch on the first.
        /// </summary>
        public const string SVD_OPER_PROFILE_REV = "PB__BLOCK_OBJECT__Profile_Revision";
        public const string SVD_IDENTIFY_PROFILE_REVISION_HEX = "PB__BLOCK_OBJECT__Profile_Revision_Hex";

        //////Constants for Sensor Identification page///
        //Sensor Mfr
        internal const string SVD_SENSORDESCRIPTION_SENSORTYPE ="SENSOR_TYPE";
        /// <summary>
        /// Holds the same string as SVD_SENSORSIZE, so both constants reach one variable; this one
        /// is public, while most identification names around it are internal.
        /// </summary>
        public const string SVD_SENSORDESCRIPTION_BORETYPE = "SENSOR_SIZE";
        public const string SVD_SPECIALSENSORBORE_VALUE="SPECIAL_SENSOR_SIZE";
        internal const string SVD_SENSORDATAQMAXDNINUSERUNIT_VALUE ="Q_MAX_DN";
        internal const string SVD_SENSORDATAQMAXINUSERUNIT_VALUE ="Q_MAX";
        internal const string SVD_FACTORYSENSORSPANRATIO_VALUE ="SENSOR_SPAN";
        internal const string SVD_FACTORYSENSORZEROVELOCITY_VALUE ="SENSOR_ZERO";
        internal const string SVD_NOMINALMAINSFREQ="MAINS_FREQUENCY";
        internal const string SVD_EXITATIONFREQ="EXCITATION_FREQUENCY";
        internal const string SVD_CURRENT_100_200="COIL_CURRENT";
        internal const string SVD_SENSORIDHARTFORM ="SENSOR_ID";
        
        internal const string SVD_SWVERSIONNUMBERSTRINGFORM="TERM_BOARD_SW";
        internal const string SVD_SENSORFIRSTCALDATESTRINGFORM ="SENSOR_FIRST_CAL_DATE";
        internal const string SVD_SENSORLASTCALDATESTRINGFORM ="SENSOR_LAST_CAL_DATE";
        internal const string SVD_SENSORCALCERTNUMBER ="SENSOR_CAL_CERT_NO";
        internal const string SVD_SENSORFIRSTCALLOC ="SENSOR_FIRST_CAL_LOCATION";
        internal const string SVD_SENSORLASTCALLOC ="SENSOR_LAST_CAL_LOCATION";
        
        internal const string SVD_SENSORCALIBRATIONMODE="SENSOR_CAL_MODUS";
        internal const string SVD_CALIBRATEDFLAG ="SENSOR_CAL_STATUS";
        internal const string SVD_SENSORELECTRODEMATERIALS="ELECTRODE_MATERIAL";
        internal const string SVD_SENSORLININGMATERIALS="LINING_MATERIAL";
        internal const string SVD_SENSORRUNHOURSSTRINGFORM="SENSOR_RUN_HOURS";
        
        /// <summary>
        /// The transmitter span and zero mirror the factory sensor pair SENSOR_SPAN and SENSOR_ZERO
        /// above; the TX_ and SENSOR_ prefixes keep them as separate variables.
        /// </summary>
        internal const string SVD_TRANSMITTERSPANRATIO_VALUE ="TX_SPAN";
        internal const string SVD_TRANSMITTERZEROVELOCITY_VALUE ="TX_ZERO";

        /// <summary>
        /// The constant name mentions a hardware version, but the value is TX_ID; go by the string
        /// when matching device data.
        /// </summary>
        internal const string SVD_TXHARDWAREVERSION ="TX_ID";
        internal const string SVD_SOFTWAREVERSION ="SOM_FIRMWARE_VERSION"; 
        internal const string SVD_BOOTLOADERSWVSTRINGFORM ="BOOTLOADER_VERSION";
        internal const string SVD_TXRUNHOURSSTRINGFORM="TX_RUN_HOURS";
        internal const string SVD_TXFIRSTCALDATESTRINGFORM="TX_FIRST_CAL_DATE";
        internal const string SVD_TXLASTCALDATESTRINGFORM="TX_LAST_CAL_DATE";
        internal const string SVD_TRANSMITTERCALCERTNUMBER="TX_CAL_CERT_NO";
        internal const string SVD_TRANSMITTERFIRSTCALLOC="TX_FIRST_CAL_LOCATION";
        internal const string SVD_TRANSMITTERLASTCALLOC="TX_LAST_CAL_LOCATION";

        /// <summary>
        /// The names from here on mix location tags, unit codes and flow settings;
        /// SVD_TOTDISPUNITS_UNITSCODE and SVD_FLOWVALUESUNITS_UNITSCODE repeat the strings of
        /// SVD_TOTALIZERPULSEUNIT and SVD_VOLUMEFLOWUNITS.
        /// </summary>
        internal const string SVD_SENSORLOCATIONSTRING="SENSOR_LOCATION_TAG";
        internal const string SVD_SENSORTAG ="SENSOR_TAG";
        internal const string SVD_TOTDISPUNITS_UNITSCODE ="TOTALIZER_PULSE_UNIT";
        internal const string SVD_FLOWVALUESUNITS_UNITSCODE ="VOLUME_FLOW_UNITS";
        internal const string SVD_FLOWVELOCITYUNITS_UNITSCODE ="FLOW_VELOCITY_UNIT";
        internal const string SVD_RESPONSETIME_VALUE ="DAMPING";
        internal const string SVD_USERCUTOFFLEVELQMAXRATIO_VALUE ="LOW_FLOW_CUTOFF";
        internal const string SVD_USERCUTOFFHYSTERESISQMAXRATIO_VALUE ="LOW_FLOW_CUTOFF_HYSTERESIS";
        internal const string SVD_TRANSMITTERLOCATIONSTRING="TX_LOCATION_TAG";
        internal const string SVD_TRANSMITTERTAG ="TX_TAG";

        /// <summary>
        /// Constants For Parameterization
        /// </summary>
        internal const string SVD_METERMODE = "METER_MODE";
        internal const string SVD_FLOWDIRECTION = "FLOW_DIRECTION";
        /// <summary>
        /// Same value as the public SVD_DIGITALOUTPUTFUNCTION; the DO_Function_* constants further
        /// down give its numeric codes 0 to 3.
        /// </summary>
        internal const string SVD_DO1DO2FUNCT = "DIGITAL_OUTPUT_FUNCTION";

        internal const string SVD_PULSEFACTOR_VALUE = "PULSES_PER_UNIT";
        internal const string SVD_FSCALEFREQ_VALUE = "FULLSCALE_FREQUENCY";
        internal const string SVD_PULSEWIDTH_VALUE = "PULSE_WIDTH";
        internal const string SVD_LIMITFREQ_VALUE = "LIMIT_FREQUENCY";

        /// <summary>
        /// Same string as SVD_LOGICSIGNALSOURCE and the suffix of OBJECTLIMIT_LOGIC_SIGNAL_SOURCE;
        /// LogicSignalSource_NoFunction (0) and LogicSignalSource_AlarmSignal (2) are the codes
        /// this file defines for it.
        /// </summary>
        internal const string SVD_LGCSGNLSRC_2 = "LOGIC_SIGNAL_SOURCE";
        internal const string SVD_LGCACTSTTE_2 = "LOGIC_ACTION";

        internal const string SVD_DIGITALOUT_DO2_GENERALALARMBEHAVIOUR = "LOGIC_GENERAL_ALARM";
        internal const string SVD_DIGITALOUT_DO2_MINALARMBEHAVIOUR = "LOGIC_MIN_ALARM";
        internal const string SVD_DIGITALOUT_DO2_MAXALARMBEHAVIOUR = "LOGIC_MAX_ALARM";
        internal const string SVD_DIGITALOUT_DO2_EMPTYPIPEBEHAVIOUR = "LOGIC_EMPTY_PIPE_ALARM";

        internal const string SVD_EMPTYPIPEONOFF = "EMPTY_PIPE_ON_OFF";

        /// <summary>
        /// Diagnosis
        /// </summary>
        internal const string SVD_DIAGNOSTICSMODES = "SENSOR_MEASURE_ON_OFF";
        internal const string SVD_REFERENCE = "REFERENCE";
        internal const string SVD_SIGNALPROPORTION = "SIGNAL_RATIO";
        internal const string SVD_SIGNALMAX = "SIGNAL_MAX";
        internal const string SVD_SIGNALMIN = "SIGNAL_MIN";
        internal const string SVD_SIGNALERROR = "SIGNAL_ERROR";
        /// <summary>
        /// The value NV_RESETS does not match the constant's name, so tracing uses of this variable
        /// means searching for both the constant and the string.
        /// </summary>
        internal const string SVD_SIGNALDC = "NV_RESETS";
        internal const string SVD_AMPLIFICATIONINTERNAL = "AMPLIFICATION_INTERNAL";
        internal const string SVD_COILRESISTOR = "COIL_RESISTOR";
        internal const string SVD_DV_ZE1G_VALUE = "ELEC_IMP_E1_GND";
        internal const string SVD_DV_ZE2G_VALUE = "ELEC_IMP_E2_GND";
        internal const string SVD_ELECTRODERESISTANCERANGE_MAX = "ELEC_IMP_MAX_ALARM";
        internal const string SVD_ELECTRODERESISTANCERANGE_MIN = "ELEC_IMP_MIN_ALARM";
        /// <summary>
        /// Constants for Operation page
        /// </summary>

        internal const string SVD_USERALARMFLOWRATELOWERLEVELRATIO_VALUE = "MIN_FLOWRATE_ALARM";
        /// <summary>
        /// The flow-rate alarm levels have matching MIN_FLOWRATE_ALARM_RANGE_* and
        /// MAX_FLOWRATE_ALARM_RANGE_* limit names under the function block heading.
        /// </summary>
        internal const string SVD_USERALARMFLOWRATEUPPERLEVELRATIO_VALUE = "MAX_FLOWRATE_ALARM";
        internal const string SVD_OUTPUT1FREQ_VALUE = "OUTPUT_FREQ";

        internal const string SVD_OUTPUT1LOGIC = "OUTPUT_LOGIC";

        /// <summary>
        /// Four separate reset variables: forward, reverse, net and all totalizers; each is its own
        /// write target.
        /// </summary>
        internal const string SVD_FWDVOLUMERESETEXE = "FWD_TOTALIZER_RESET";
        internal const string SVD_REVVOLUMERESETEXE = "REV_TOTALIZER_RESET";
        internal const string SVD_NETVOLUMERESETEXE = "NET_TOTALIZER_RESET";
        internal const string SVD_VOLUMERESETEXE = "ALL_TOTALIZER_RESET";

        //Constants for Simulation Display screen
        internal const string SVD_LANGUAGE="LANGUAGE";
        internal const string SVD_CONTRAST="CONTRAST";
        /// <summary>
        /// Each of the four display views has a mode, three line selections and a bargraph, named
        /// VIEW_n_*; the public SVD_VIEW_n_DISPLAY_MODE constants hold the same mode strings, and
        /// the DisplayMode_* codes further down are mode values.
        /// </summary>
        internal const string SVD_DISPLAYMODE_1="VIEW_1_DISPLAY_MODE";
        internal const string SVD_MAINOPERATORVIEW_1_1="VIEW_1_LINE_1";
        internal const string SVD_MAINOPERATORVIEW_1_2 ="VIEW_1_LINE_2";
        internal const string SVD_MAINOPERATORVIEW_1_3="VIEW_1_LINE_3";
        internal const string SVD_MAINOPERATORVIEW_1_BARGRAPH = "VIEW_1_BARGRAPH";
        internal const string SVD_DISPLAYMODE_2="VIEW_2_DISPLAY_MODE";
        internal const string SVD_MAINOPERATORVIEW_2_1="VIEW_2_LINE_1";
        internal const string SVD_MAINOPERATORVIEW_2_2="VIEW_2_LINE_2";
        internal const string SVD_MAINOPERATORVIEW_2_3="VIEW_2_LINE_3";
        internal const string SVD_MAINOPERATORVIEW_2_BARGRAPH = "VIEW_2_BARGRAPH";
        internal const string SVD_DISPLAYMODE_3="VIEW_3_DISPLAY_MODE";
        internal const string SVD_MAINOPERATORVIEW_3_1="VIEW_3_LINE_1";
        internal const string SVD_MAINOPERATORVIEW_3_2="VIEW_3_LINE_2";
        internal const string SVD_MAINOPERATORVIEW_3_3="VIEW_3_LINE_3";
        internal const string SVD_MAINOPERATORVIEW_3_BARGRAPH = "VIEW_3_BARGRAPH";
        internal const string SVD_DISPLAYMODE_4="VIEW_4_DISPLAY_MODE";
        internal const string SVD_MAINOPERATORVIEW_4_1="VIEW_4_LINE_1";
        internal const string SVD_MAINOPERATORVIEW_4_2="VIEW_4_LINE_2";
        internal const string SVD_MAINOPERATORVIEW_4_3="VIEW_4_LINE_3";
        internal const string SVD_MAINOPERATORVIEW_4_BARGRAPH = "VIEW_4_BARGRAPH";
        internal const string SVD_AUTOSCROLLENABLE="AUTOSCROLL";
        /// <summary>
        /// Decimal places are split by quantity: _1 holds the flow-rate setting and _2 the volume
        /// setting, as the strings show.
        /// </summary>
        internal const string SVD_CUSTOMDP_1 = "DECIMAL_PLACES_FLOWRATE";
        internal const string SVD_CUSTOMDP_2 = "DECIMAL_PLACES_VOLUME";
        internal const string SVD_DATEFORMAT="DATE_FORMAT";
        //valid only for FEX500
        internal const string SVD_EMPTYPIPETHRESHOLD ="EMPTY_PIPE_THRESHOLD";

        //constants for Simulation software tab
        internal const string SVD_PULSESIMFREQ_VALUE ="SIM_PULSE_FREQ";
        /// <summary>
        /// A second name for ZERO_POINT, holding the same string as SVD_USERSYSZEROVEL.
        /// </summary>
        internal const string SVD_USERSYSTEMZEROVELOCITY_VALUE = "ZERO_POINT";

        internal const string SVD_FLOWLIQUIDDENSITY_VALUE = "DENSITY";


        /// <summary>
        /// Constants for FUNCTION BLOCK page
        /// </summary>
        internal const string SVD_COILRESISTANCERANGE_MAX = "COIL_RESISTOR_MAX_ALARM";
        internal const string SVD_COILRESISTANCERANGE_MIN = "COIL_RESISTOR_MIN_ALARM";
        internal const string SVD_PULSEWIDTHRANGE_MAX = "PULSE_WIDTH_RANGE_MAX";
        internal const string SVD_PULSEWIDTHRANGE_MIN = "PULSE_WIDTH_RANGE_MIN";
        internal const string SVD_LIMITFREQRANGE_MAX = "LIMIT_FREQUENCY_RANGE_MAX";
        internal const string SVD_LIMITFREQRANGE_MIN = "LIMIT_FREQUENCY_RANGE_MIN";
        internal const string SVD_PULSEFACTORRANGE_MIN = "PULSES_PER_UNIT_RANGE_MIN";
        internal const string SVD_SIMULATIONFLOWVELOCITYRANGEINUSERUNIT_MIN = "SIM_FLOW_VELOCITY_RANGE_MIN";
        internal const string SVD_SIMULATIONFLOWVELOCITYRANGEINUSERUNIT_MAX = "SIM_FLOW_VELOCITY_RANGE_MAX";
        /// <summary>
        /// These repeat the strings of SVD_SIMULATIONFLOWVELOCITYRANGEINUSERUNIT_MAX and _MIN;
        /// although the constant names drop SIMULATION, they still address the SIM_ variables.
        /// </summary>
        internal const string SVD_FLOWVELOCITYRANGEINUSERUNIT_MAX = "SIM_FLOW_VELOCITY_RANGE_MAX";
        internal const string SVD_FLOWVELOCITYRANGEINUSERUNIT_MIN = "SIM_FLOW_VELOCITY_RANGE_MIN";
        internal const string SVD_SIMULATIONFLOWVALUESRANGEINUSERUNIT_MAX = "SIM_VOLUME_FLOW_RANGE_MAX";
        internal const string SVD_SIMULATIONFLOWVALUESRANGEINUSERUNIT_MIN = "SIM_VOLUME_FLOW_RANGE_MIN";
        /// <summary>
        /// Unlike the velocity pair above, these hold the non-simulation strings
        /// VOLUME_FLOW_RANGE_MIN and _MAX, distinct from the SIM_VOLUME_FLOW_RANGE ones.
        /// </summary>
        internal const string SVD_FLOWVALUESRANGEINUSERUNIT_MIN = "VOLUME_FLOW_RANGE_MIN";
        internal const string SVD_FLOWVALUESRANGEINUSERUNIT_MAX = "VOLUME_FLOW_RANGE_MAX";
        internal const string SVD_USERALARMFLOWRATEUPPERLEVELRANGERATIO_MIN = "MAX_FLOWRATE_ALARM_RANGE_MIN";
        internal const string SVD_USERALARMFLOWRATEUPPERLEVELRANGERATIO_MAX = "MAX_FLOWRATE_ALARM_RANGE_MAX";
        internal const string SVD_USERALARMFLOWRATELOWERLEVELRANGERATIO_MIN = "MIN_FLOWRATE_ALARM_RANGE_MIN";
        internal const string SVD_USERALARMFLOWRATELOWERLEVELRANGERATIO_MAX = "MIN_FLOWRATE_ALARM_RANGE_MAX";

        /// <summary>
        /// Progress variables exist for the user zero adjust and, further down, the empty pipe
        /// adjust; the next constant, though named DEP_TFE_FULL, holds EMPTY_PIPE_ADJ_START.
        /// </summary>
        internal const string SVD_USERZEROADJUST_PROGRESSTIMER = "UZA_ADJ_PROGRESS";
        internal const string SVD_ADJUST_DEP_TFE_FULL = "EMPTY_PIPE_ADJ_START";

        /// <summary>
        /// Seven alarm-mask variables share the DIAG_MASK_ prefix, one per alarm kind named in the
        /// suffix.
        /// </summary>
        internal const string SVD_ALARMMASKINGCHECKFUNCTION = "DIAG_MASK_CHECK_FUNCTION";
        internal const string SVD_ALARMMASKINGEMPTYPIPE = "DIAG_MASK_EMPTY_PIPE";
        internal const string SVD_ALARMMASKINGMAINTENANCE = "DIAG_MASK_MAINTENANCE";
        internal const string SVD_ALARMMASKINGMINALARM = "DIAG_MASK_MIN_ALARM";
        internal const string SVD_ALARMMASKINGMAXALARM = "DIAG_MASK_MAX_ALARM";
        internal const string SVD_ALARMMASKINGOFFSPECIFACATION = "DIAG_MASK_OFF_SPECIFICATION";
        internal const string SVD_ALARMMASKINGOVERFLOW103 = "DIAG_MASK_OVERFLOW_103";

        internal const string SVD_DEP_TFE_EMPTY_ADJUSTRESULT_PROGRESSTIMER = "EMPTY_PIPE_ADJ_PROGRESS";
        internal const string SVD_DETECTOREMPTYPIPE_VALUE = "EMPTY_PIPE_DETECTOR";
        /// <summary>
        /// The FWD, NET and REV totalizer names repeat SVD_FWD_TOTALIZER, SVD_NET_TOTALIZER and
        /// SVD_REV_TOTALIZER from the public variable-name region.
        /// </summary>
        internal const string SVD_TOTDISPFWD_VALUE = "FWD_TOTALIZER";
        internal const string SVD_TOTDISPNET_VALUE = "NET_TOTALIZER";
        internal const string SVD_TOTDISPREV_VALUE = "REV_TOTALIZER";

          #region Variable Names
      
        /// <summary>
        /// Public copies of the internal SVD_DISPLAYMODE_1 to _4 strings; both sets reach the same
        /// four variables.
        /// </summary>
        public const string SVD_VIEW_1_DISPLAY_MODE = "VIEW_1_DISPLAY_MODE";
        public const string SVD_VIEW_2_DISPLAY_MODE = "VIEW_2_DISPLAY_MODE";
        public const string SVD_VIEW_3_DISPLAY_MODE = "VIEW_3_DISPLAY_MODE";
        public const string SVD_VIEW_4_DISPLAY_MODE = "VIEW_4_DISPLAY_MODE";
        public const string SVD_DEVICESWVERSION = "DEVICE_SW_VERSION";
        ////These parameters are written by opeartion - only customunittext is options
        public const string SVD_AI1_OUTSCALEUNITS = "AI1.OUT_SCALE_UNITS";
        /// <summary>
        /// A dot in a name separates a block prefix such as AI1, TOT2 or DO1 from a parameter name.
        /// </summary>
        public const string SVD_AI2_OUTSCALEUNITS = "AI2.OUT_SCALE_UNITS";
        public const string SVD_AI3_OUTSCALEUNITS = "AI3.OUT_SCALE_UNITS";
        public const string SVD_TOT1UNITTOT = "TOT1_UNIT_TOT";
        public const string SVD_TOT2UNITTOT = "TOT2.UNIT_TOT";
        public const string SVD_TOTALIZERPULSEUNIT = "TOTALIZER_PULSE_UNIT";
        /// <summary>
        /// Each unit variable has a companion CUSTOM_UNIT_STRING variable with its own name.
        /// </summary>
        public const string SVD_TOTALIZERPULSECUSTOMUNITSTRING = "TOTALIZER_PULSE_CUSTOM_UNIT_STRING";
        public const string SVD_VOLUMEFLOWUNITS = "VOLUME_FLOW_UNITS";
        public const string SVD_VOLUMEFLOWCUSTOMUNITSTRING = "VOLUME_FLOW_CUSTOM_UNIT_STRING";
        
        public const string SVD_DIGITALOUTPUTFUNCTION = "DIGITAL_OUTPUT_FUNCTION";
        public const string SVD_PULSEMODE = "PULSE_MODE";
        public const string SVD_LOGICSIGNALSOURCE = "LOGIC_SIGNAL_SOURCE";

        /// <summary>
        /// PRE_AMP_No_PreAmp (0) and PRE_AMP_Adapter_Board (3) are the two codes this file defines
        /// for this variable.
        /// </summary>
        public const string SVD_PREAMPLIFIER = "PRE_AMPLIFIER";
        public const string SVD_TFEELECTRODEAVAILABLE = "TFE_ELECTRODE_AVAILABLE";
        public const string SVD_TFEDETECTIONONOFF = "TFE_DETECTION_ON_OFF";
        public const string SVD_SENSORSIZE = "SENSOR_SIZE";
        public const string SVD_TOTALIZERBATCHACTUAL = "TOTALIZER_BATCH_ACTUAL";

        public const string SVD_TOTALIZER_BATCH_STOP = "TOTALIZER_BATCH_STOP";
        public const string SVD_TOTALIZER_BATCH_START = "TOTALIZER_BATCH_START";
        public const string SVD_TOTALIZER_BATCH_COUNTER_RESET = "TOTALIZER_BATCH_COUNTER_RESET";
        public const string SVD_FWD_TOTALIZER = "FWD_TOTALIZER";
        public const string SVD_REV_TOTALIZER = "REV_TOTALIZER";
        public const string SVD_NET_TOTALIZER = "NET_TOTALIZER";
        public const string SVD_TOTALBATCHCOUNTER = "TOTALIZER_BATCH_COUNTER";

        //To check the unit - AI1
        public const string SVD_AI1_OUT_UNIT_TEXT = "AI1.OUT_UNIT_TEXT";
        /// <summary>
        /// Three unit-text names, one each for AI1 to AI3, in the same dotted OUT_ form as the
        /// scale-unit names above.
        /// </summary>
        public const string SVD_AI2_OUT_UNIT_TEXT = "AI2.OUT_UNIT_TEXT";
        public const string SVD_AI3_OUT_UNIT_TEXT = "AI3.OUT_UNIT_TEXT";

        /// <summary>
        /// ////Constants for SVD names corresponding to Device variables used to enable/ disable simulation on 
        /// the device
        /// </summary>
        public const string SVD_DUMMY_SIMLN_ON_OFF = "DUMMY_SIMLN_ON_OFF";
        /// <summary>
        /// The dummy and the real simulation switch are two different variables, DUMMY_SIMLN_ON_OFF
        /// and SIMULATION_MODE.
        /// </summary>
        public const string SVD_SIMLN_ON_OFF = "SIMULATION_MODE";

        //Simulation - AI1
        public const string SVD_AI1_SIMULATE_ENABLED = "AI1_Simulation_Enabled";
        /// <summary>
        /// AI1 to AI4 and AO each get the same five names: an _Simulation_Enabled flag, OUT status
        /// read, status condition, value read and TARGET_MODE; only the block prefix changes.
        /// </summary>
        public const string SVD_AI1_SIMULATE_STATUS = "AI1.OUT_status_read";
        public const string SVD_AI1_SIMULATE_STATUS_COND = "AI1.OUT_status_Cond";
        public const string SVD_AI1_SIMULATE_VALUE = "AI1.OUT_value_read";
        public const string SVD_AI1_TARGET_MODE = "AI1_TARGET_MODE";

        //Simulation - AI2
        public const string SVD_AI2_SIMULATE_ENABLED = "AI2_Simulation_Enabled";
        public const string SVD_AI2_SIMULATE_STATUS = "AI2.OUT_status_read";
        public const string SVD_AI2_SIMULATE_STATUS_COND = "AI2.OUT_status_Cond";
        public const string SVD_AI2_SIMULATE_VALUE = "AI2.OUT_value_read";
        public const string SVD_AI2_TARGET_MODE = "AI2_TARGET_MODE";

        //Simulation - AI3
        public const string SVD_AI3_SIMULATE_ENABLED = "AI3_Simulation_Enabled";
        public const string SVD_AI3_SIMULATE_STATUS = "AI3.OUT_status_read";
        public const string SVD_AI3_SIMULATE_STATUS_COND = "AI3.OUT_status_Cond";
        public const string SVD_AI3_SIMULATE_VALUE = "AI3.OUT_value_read";
        public const string SVD_AI3_TARGET_MODE = "AI3_TARGET_MODE";

        //Simulation - AI4
        public const string SVD_AI4_SIMULATE_ENABLED = "AI4_Simulation_Enabled";
        public const string SVD_AI4_SIMULATE_STATUS = "AI4.OUT_status_read";
        public const string SVD_AI4_SIMULATE_STATUS_COND = "AI4.OUT_status_Cond";
        public const string SVD_AI4_SIMULATE_VALUE = "AI4.OUT_value_read";
        public const string SVD_AI4_TARGET_MODE = "AI4_TARGET_MODE";

        //Simulation - AO
        public const string SVD_AO_SIMULATE_ENABLED = "AO_Simulation_Enabled";
        public const string SVD_AO_SIMULATE_STATUS = "AO.OUT_status_read";
        public const string SVD_AO_SIMULATE_STATUS_COND = "AO.OUT_status_Cond";
        public const string SVD_AO_SIMULATE_VALUE = "AO.OUT_value_read";
        public const string SVD_AO_TARGET_MODE = "AO_TARGET_MODE";

        //Simulation - DI
        public const string SVD_DI_SIMULATE_ENABLED = "DI_Simulation_Enabled";
        /// <summary>
        /// The digital blocks use OUT_D_status and OUT_D_value without the _read suffix of the
        /// analog names, and add a _Temp value variable.
        /// </summary>
        public const string SVD_DI_SIMULATE_STATUS = "DI.OUT_D_status";
        public const string SVD_DI_SIMULATE_VALUE = "DI.OUT_D_value";
        public const string SVD_DI_SIMULATE_VALUE_TEMP = "DI.OUT_D_value_Temp";
        /// <summary>
        /// Same string as SVD_DI_status_COND further down; both names reach one variable.
        /// </summary>
        public const string SVD_DI_SIMULATE_STATUS_COND = "DI.OUT_D_status_Cond";       
        
        public const string SVD_DI_TARGET_MODE = "DI_TARGET_MODE";

        //Simulation - D01
        public const string SVD_DO_SIMULATE_ENABLED = "DO_Simulation_Enabled";
        public const string SVD_DO_SIMULATE_STATUS = "DO1.OUT_D_status";
        public const string SVD_DO_SIMULATE_VALUE = "DO1.OUT_D_value";
        public const string SVD_DO_SIMULATE_VALUE_TEMP = "DO1.OUT_D_value_Temp";
        /// <summary>
        /// Same string as SVD_DO_status_COND further down; both names reach one variable.
        /// </summary>
        public const string SVD_DO_SIMULATE_STATUS_COND = "DO1.OUT_D_status_Cond";
        public const string SVD_DO_TARGET_MODE = "DO_TARGET_MODE";

        //// Sim_TOT1-TOT2
        public const string SVD_TOT1_TARGET_MODE = "TOT1_TARGET_MODE";
        public const string SVD_TOT2_TARGET_MODE = "TOT2_TARGET_MODE";

        //Simulation - TOT1
        public const string SVD_TOT1_TOTAL_status = "TOT1.TOTAL_status_read";
        /// <summary>
        /// Totalizer status names follow the analog pattern, with TOTAL in place of OUT.
        /// </summary>
        public const string SVD_TOT1_TOTAL_status_COND = "TOT1.TOTAL_status_Cond";

        //Simulation - TOT2
        public const string SVD_TOT2_TOTAL_status = "TOT2.TOTAL_status_read";
        public const string SVD_TOT2_TOTAL_status_COND = "TOT2.TOTAL_status_Cond";

        //Simulation - TOT1 Processvalue
        public const string SVD_TOT1_TOTAL_value = "TOT1.TOTAL_value_read";

        //Simulation - TOT2 Processvalue
        public const string SVD_TOT2_TOTAL_value = "TOT2.TOTAL_value_read";

        //Simulation - TOT1
        public const string SVD_TOT1_SIMULATE_ENABLED = "TOT1_SIMULATE_Simulation_Enabled";

        //Simulation - TOT2
        public const string SVD_TOT2_SIMULATE_ENABLED = "TOT2_SIMULATE_Simulation_Enabled";

        ////Simulation - DI
        public const string SVD_DI_status_COND = "DI.OUT_D_status_Cond";

        ////Simulation - DO
        public const string SVD_DO_status_COND = "DO1.OUT_D_status_Cond";

        //Constants for values of SVD SVD_DI_TARGET_MODE & SVD_DO_TARGET_MODE
        public const int MODE_AUTO = 8;
        /// <summary>
        /// MODE_AUTO is 8 and MODE_MANUAL is 16, each a single bit (0x08 and 0x10), so the two
        /// share no set bits; 8 | 16 gives 24, which equals neither.
        /// </summary>
        public const int MODE_MANUAL = 16;


        ////For diagnosis
        public const string SVD_PB_IDENT_NUMBER_SELECTOR = "IDENT_NUMBER_SELECTOR";

        /// <summary>
        /// Display mode codes are not contiguous: Off is 0, Chart 1 and 1_6 is 5, then 6 to 11
        /// follow; the values 2 to 4 have no name here.
        /// </summary>
        public const int DisplayMode_Off = 0;     //// Used in Dropdown DO: Common handling or DO1 and DO2

        public const int DisplayMode_Chart = 1;     //// Setting Minimum and Maximum Value ////

        public const int DisplayMode_1_6 = 5;   //// Setting Maximum Value for  ////

        ////Display view modes for FU120
        public const int DisplayMode_1_6_Bar = 6;
        public const int DisplayMode_1_9 = 7;
        public const int DisplayMode_1_9_Bar = 8;
        public const int DisplayMode_2_9 = 9;
        public const int DisplayMode_2_9_Bar = 10;
        public const int DisplayMode_3_9 = 11;

        ////Constants for PulseMode
        public const int Series_300_PA = 1; // FU120
        /// <summary>
        /// Series_300_PA is 1, the same number as PulseMode_FullscaleFrequency, so the value alone
        /// cannot tell which constant a 1 came from.
        /// </summary>
        public const int Series_500_PA = 4; // FU60

        /// <summary>
        /// The two custom unit codes are distinct numbers, 1528 and 1521, so one cannot stand in
        /// for the other.
        /// </summary>
        public const int Tot_Pulse_Unit_Custom = 1528;
        public const int Vol_Flow_Unit_Custom = 1521;

        /// <summary>
        /// DIGITAL_OUT_LABEL_VALUES;
        /// Constants for values of Function in Output D01-D02,LogicSignalSource-
        /// </summary>
        public const int DO_Function_PulseF = 0;
        /// <summary>
        /// The DO_Function codes run from 0 to 3 without gaps: PulseF 0, PulseR 1, PulseFR 2, Logic
        /// 3.
        /// </summary>
        public const int DO_Function_PulseR = 1;
        public const int DO_Function_PulseFR = 2;
        public const int DO_Function_Logic = 3;

        public const int PulseMode_FullscaleFrequency = 1;

        /// <summary>
        /// Two logic signal source codes are named here: NoFunction 0 and AlarmSignal 2.
        /// </summary>
        public const int LogicSignalSource_AlarmSignal = 2;
        public const int LogicSignalSource_NoFunction = 0;
        public const int PRE_AMP_No_PreAmp = 0;
       ////NAMUR CLASS
        public const int PRE_AMP_Adapter_Board = 3;

        /// <summary>
        /// Two sensor size codes: DN 1 is 0 and DN 300 is 21; the sizes between them have no
        /// constants in this file.
        /// </summary>
        public const int SENSOR_SIZE_DN_1 = 0;
        public const int SENSOR_SIZE_DN_300 = 21;

        #endregion

        #region Diagnosis

        /// <summary>
        /// XML FILE name for Diagnosis page
        /// </summary>
        public const string XMLFILENAME = "DRAVEVIO FEX300-PA DiagnosisConfig.xml";

        /// <summary>
        /// Plain page keys, distinct from the resource keys RES_OVERVIEW and RES_CONFIGURATION,
        /// which hold DIAG_OVERVIEW and DIAG_CONFIG.
        /// </summary>
        public const string OVERVIEW = "Overview";

        public const string CONFIGURATION = "Configuration";

        #region Resources
        /// <summary>
        /// Resources related for FEXDiagnosisCombinedViewPage
        /// </summary>
        public const string RES_DEV_NAME = "DIAG_DEV_NAME";
        /// <summary>
        /// Resource keys mix DIAG_, DTM_ and FEX_ prefixes; the prefix is part of each key, so a
        /// new key must match the stored text exactly.
        /// </summary>
        public const string RES_DIAGNOSIS = "DTM_DIAGNOSIS";
        public const string RES_OVERVIEW = "DIAG_OVERVIEW";
        public const string RES_PROTOCOL = "DTM_PROTOCOL";
        public const string RES_RESETLOADCOUNTERS = "DTM_RESETLOADCOUNTERS";
        public const string RES_CONFIGURATION = "DIAG_CONFIG";
        public const string RES_FNBLOCKS = "DTM_FUNCBLOCKS";
        public const string RES_SIMULATION = "DTM_SIMULATION";
        public const string RES_DIAGNOSISRECORDING = "DIAGNOSISRECORDING";
        public const string RES_SEVERITY = "DIAG_SEVERITY";
        public const string RES_CONDITION = "DTM_DIAG_COND";
        public const string RES_POSSIBLECAUSE = "DTM_DIAG_POSS_CAUSE";
        public const string RES_SUGGESTEDACTION = "DTM_DIAG_SUGG_ACT";
        public const string RES_HWSTATUSTRANS = "DIAG_HWSTATUSTRANS";
        public const string RES_HWSTATUSSENSOR = "DIAG_HWSTATUSSENSOR";
        public const string RES_CONFIGSTATE = "DIAG_CONFIGSTATE";
        public const string RES_OPERATINGCONDITIONS = "DTM_DIAG_OPER_COND";
        public const string RES_NAMURCLASS = "FEX_NamurClass";

        /// <summary>
        /// FEXDiagnosisView Constants
        /// </summary>
        public const string RES_ALADESC = "FEX_AlarmDesc";
        public const string RES_ALARMCOUNTER = "FEX_AlarmCount";
        #endregion

        public const string RES_POSITIONINGLOOPMONITORING = "DTM_POSITIONINGLOOPMONITORING";
        public const string RES_GENERALSETTINGS = "DTM_DIAG_GEN_SETTINGS";
        public const string RES_TIMESTAMP = "DTM_DIAG_TIMESTAMP";
        public const string RES_ALARMDUR = "DTM_AlaDur";
        public const string RES_ALARMCOUNT = "DTM_COUNT";
        /// <summary>
        /// The IMG_ entries name images rather than text resources.
        /// </summary>
        public const string IMG_DEL = "DeleteHS";
        public const string IMG_SAVE = "saveHS";
        public const string IMG_PRINT = "PrintHS";

        /// <summary>
        /// Constants for FEXDiagnosisSettingPage
        /// </summary>
        public const int COLUMN_CNT = 7;
        public const int BIT_COUNT = 47;

        ////Variable to Nodes
        public const string NODE_HEALTH = "nodeHealth";
        /// <summary>
        /// Four of these node names are the exact strings of RES_HARDSTATTRANS, RES_HARDSTATSENS,
        /// RES_CONFIGSTAT and RES_OPERCOND below; nodeHealth and nodeOthers have no resource key
        /// with the same text.
        /// </summary>
        public const string NODE_HARDSTATTRANS = "Hardware_Status_Transmitter";
        public const string NODE_OPCOND = "Operating_conditions";
        public const string NODE_CONFIGSTATE = "Configuration_state";
        public const string NODE_HARDSTATSENS = "Hardware_Status_Sensor";
        public const string NODE_OTHERS = "nodeOthers";

        #region Resources
        public const string RES_DIAGNOSISSETTINGS = "DTM_DIAGNOSISSETTINGS";
        public const string RES_DIAGNOSISMONITORING = "DTM_DIAGNOSISMONITORING";
        public const string RES_HEALTH1 = "DTM_HEALTH1";
        public const string RES_HEALTH2 = "DTM_HEALTH2";
        public const string RES_HARDSTATTRANS = "Hardware_Status_Transmitter";
        public const string RES_HARDSTATSENS = "Hardware_Status_Sensor";
        public const string RES_CONFIGSTAT = "Configuration_state";
        public const string RES_OPERCOND = "Operating_conditions";
        #endregion
        #region Variable Name

        //Variable Used for Diagnosis Page
        public const string SVD_DIAG_DETAILS_TIMESTAMPLASTALARMDAY = "DIAG_DETAILS_TIMESTAMPLASTALARMDAY";
        /// <summary>
        /// The last-alarm timestamp and the alarm time counter are each split into a DAY and an
        /// MSEC variable, so each value comes from two separate names.
        /// </summary>
        public const string SVD_DIAG_DETAILS_TIMESTAMPLASTALARMMSEC = "DIAG_DETAILS_TIMESTAMPLASTALARMMSEC";
        public const string SVD_DIAG_DETAILS_ALARMTIMECOUNTERDAY = "DIAG_DETAILS_ALARMTIMECOUNTERDAY";
        public const string SVD_DIAG_DETAILS_ALARMTIMECOUNTERMSEC = "DIAG_DETAILS_ALARMTIMECOUNTERMSEC";
        public const string SVD_DIAG_DETAILS_ALARMCOUNTER = "DIAG_DETAILS_ALARMCOUNTER";
        public const string SVD_DIAG_EXT_HISTORY = "DIAG_EXT_HISTORY";
        public const string SEQ_WRITE_HISTORY_VALUE = "WRITE_HISTORY_VALUE";
        public const string SVD_DIAG_CONDITION_IDX = "DIAG_CONDITION_IDX";

        /// <summary>
        /// To make use of new DAVE 4.0
        /// </summary>
        public const string SVD_DIAGNOSIS = "DIAGNOSIS";

        public const string SVD_DIAGNOSIS_EXT = "DIAGNOSIS_EXTENSION";
        public const string SVD_PB_COND_STATUS_DIAG = "PB_COND_STATUS_DIAG";
        public const string SVD_PB_DIAG_SIMUL = "DIAG_ALARM_SIMULATION";
        public const string SVD_PB_DIAG_SIMUL_STATUS = "DIAG_SIMUL_STATUS";

        /// <summary>
        /// One alarm summary name per block, nine in all: AI1 to AI4, AO, DI, DO, TOT1 and TOT2.
        /// </summary>
        public const string SVD_AI1_ALARM_SUM_Current = "AI1_ALARM_SUM_Current";
        public const string SVD_AI2_ALARM_SUM_Current = "AI2_ALARM_SUM_Current";
        public const string SVD_AI3_ALARM_SUM_Current = "AI3_ALARM_SUM_Current";
        public const string SVD_AI4_ALARM_SUM_Current = "AI4_ALARM_SUM_Current";
        public const string SVD_AO_ALARM_SUM_Current = "AO_ALARM_SUM_Current";
        public const string SVD_DI_ALARM_SUM_Current = "DI_ALARM_SUM_Current";
        public const string SVD_DO_ALARM_SUM_Current = "DO_ALARM_SUM_Current";
        public const string SVD_TOT1_ALARM_SUM_Current = "TOT1_ALARM_SUM_Current";
        public const string SVD_TOT2_ALARM_SUM_Current = "TOT2_ALARM_SUM_Current";
        /// <summary>
        /// Two clear codes, 0 and 1, declared beside SVD_CLEAR_ALARM_HISTORY and the sequence
        /// CLEAR_HISTORY_VALUE.
        /// </summary>
        public const int CLEARHISTORY = 0;
        public const int CLEAR_DEVICE_ALARM = 1;
        public const string SVD_CLEAR_ALARM_HISTORY = "DIAG_CLEAR_ALARM_HISTORY";
        public const string SEQ_CLEAR_ALARM_HISTORY = "CLEAR_HISTORY_VALUE";
        public const string SEQ_UPLOAD_DIAG_INFRMN =    "UPLOAD_DIAG_INFRMN";

        ////For latest DV Check
        public const string SVD_ALARM_BELL_ENABLE = "ALARM_BELL_ENABLE";
        #endregion

        #endregion
        ////Variables to hold configured menu items
        public static string MENU_OPERATE_SVD = string.Empty;
        /// <summary>
        /// These fields, with MENU_OPERATE_SVD above, are static and not readonly, so any code can
        /// assign them; one value is shared by everything in the process, and a read before any
        /// assignment returns the empty string.
        /// </summary>
        public static string MENU_PARAM_SVD = string.Empty;
        public static string MENU_SIMULATION_SVD = string.Empty;
        public static string MENU_DIAGNOSIS_SVD = string.Empty;
        public static string MENU_CONFIGMODULES_SVD = string.Empty;                
    }
}
