// Stand-in for the DTM500 framework's enumerations.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public enum ViewResult { DTG_FAIL,DTG_OK,E_FAIL,E_SUCCESS,Error,Errors,FDI_VR_NOT_OK,FDI_VR_OK,Failed,Failure,GenericError,No_Error,NotImplemented,OK,Ok,ResultError,ResultFailed,ResultNormal,ResultSuccess,S_FALSE,S_OK,Success,Successful,VIEWRTN_ERROR,VIEWRTN_OK,VIEW_OK,VIEW_WRONG,ViewFailed,ViewSuccess,lViewIFHError,lViewOK }
    public enum GeneralCodes { APPLET_E_FEX_SEQUENCE_ALREADY_RUNNING,APPLET_E_FEX_SEQUENCE_RUNNING,DTG_E_FAIL,DTG_S_FALSE,DTG_S_OK,ERROR,ERR_FAIL,ERR_SUCCESS,E_INTERNAL,FALSE,FDT_FAIL,FDT_OK,Failure,GC_BUSY,GC_FAIL,GC_OBJECT_NAME_DOESNOT_EXIST,GC_OK,NVbOk,OK,OT_CODE_FALSE,OT_CODE_PARAMETER_EXEC,OT_CODE_SUCCESS,OT_CODE_UPLOAD_INFO_NEEDED,Running,SUCCESS,SVA_E_FAIL,SVA_OK,SequenceisnotNeeded,Success,TRUE,UNKNOWN_RETURN_CODE,ab_c_AppItemMgr_GeneralCodes_EnumSuccess,ab_c_AppItemMgr_GeneralCodes_EnumuiFailure,fncRetcOK }
    public enum DTGGeneralCodes { DTM_FAILED,DTM_PROCESSED }
    public enum DataState { Committed,DATA_MODIFIED,DATA_NOT_PROCESSED,DSTATE_INTERMEDIATE,DSTATE_INVALID,DSTATE_MODIFIED,ICONNECTED,ILOC,INVALID,LOADED,Modified }
    public enum SV4USER { APPLICATION_DEVELOPER,DATABASE_SUPERVISOR,MAINTENANCE_SV4,Maintenance,OPERATOR_SV4,SV4USER_PROTECTED,SV4USER_SERVICE,Service,User }
    public enum DataTypeId { AppDT_ENUM,BIT,BOOLEAN,Bool,Boolean,CS_boolean,DATE,DT_BOOLEAN,DT_BYTE,DT_VISIBLE_STRING,Enum,Enumerated,FLOAT,FLOAT_POINT32,Int32,Integer,OCTETSTRING,PCA,STRING,String,StringUTF8,T_Ascii,T_Float,T_UNSIGNED_8,T_Unsigned32,T_Unsigned8,T_VisibleString,UINT,UINT32,UNSIGNED32,UNSIGNED8,Undefined,VISIBLE_STRING,VT_STRING,VT_UINT32,bool8,eBoolean,eDec32bits_unsigned,iecBoolean,lData_Unsigned_Short }
    public enum DTGSVItemType { DEFAULT,DEVICE_DPV1_CLASS_1_ITEM,DTG_READ,EVENT,Item,MMI_PRIVATE,Outgoing,PRIVATE,Private,PrivateItem,Read,ReadOnly,Record,RemoteUIEventItem,SVD,SVITEM_Input,SVI_BOTH,Sequence,Variable,enSVTYPE_NON_DTM_PARAM }
    public enum Severity { Critical,DTG_ERROR,DTG_GEN_INFO,DTG_LOG_ERROR,DTG_LOG_FATAL_ERROR,ERROR,Error,Exception,FATAL,Failure,Fatal,INFORMATIONAL,Info,Info1,Informational,SEVERE,SEVERITY_DEBUG,SEVERITY_ERROR,SEVERITY_FATAL,SEV_ERROR,SEV_INFO,SvFail,WARNING,Warning }
    public enum ParameterIcon { DEFAULT,Default,DifferentThanDevice,Invalid,KeyedInProtected,None,Normal,Ok,OnlineMode,Parameter,Pending,ReadWrite,Status,UserSet,Write }
    public enum ComboParameterIcon { Default,DifferentThanDevice,Invalid,KeyedInProtected,NotStarted,Parameter,ReadWrite,Standard,UserSet }
    public enum ChkParameterIcon { NotStarted,UserSet,Write }
    public enum ConnectionState { NotInitialized }
    public enum ConnectState { CONNECT,CONNECTED,CS_CONNECTED,Connected,Disconnected,PORT_CLOSE }
    public enum DataSource { Database }
    public enum DeviceDiagnosisStatus { DeviceInSlaveFaultList }
    public enum EnumLegendPosition { TopLeft }
    public enum enmStatusType { Parameterization }
    public enum SingleDataAccessType { DEFAULT,FileWrite,GOTO_ONLINE_PARAMETER_POLL,PARAMETER_CHANGE,PARAMETER_CHANGE_POLL,ParameterServer }
    public enum DeviceStatusFlag { Error,Ok }
    public enum DatasetComparisonStatusFlag { Match,Mismatch }
    public enum ItemListtype { MainContent,SmallContent }
    public enum InstanceDataSet { GuiChange }
    public enum MenuType { CONNECT,DISCONNECT,NONE }
    public enum RecordAction { GO,RESET }
    public enum RecordState { MSG_PENDING,REC_ABORTING,REC_INACTIVE,TTC_ERROR }
    public enum Sequence { SEQ_ADJUSTMODE,SEQ_INACTIVE,SEQ_READING_STARTED,SEQ_READING_STOPPED }
    public enum SequenceAction { SEQ_ABORT,SEQ_CHANGED }
    public enum SeverityLevel { DTG_FATALERROR,DTG_INTERNALERROR,Debug,Error,FDTMsgOk,Information,SEV_MESSAGE,Warning,enumError }
    public enum NotificationStateInfo { DEFAULT_VALUE }
    public enum NotifyChange { NCF_BY_ITEM_CLEANUP }
    public enum NotifyChanges { AI_NOINFO }
    public enum Screens { MDIView }
    public static partial class ApplicationVDI { public enum EV_RESULT { OK, EV_ERR_GENERAL } }
}
