// Stand-in for the DTM500 framework's enumerations, with the values that their callers' logic implies.
namespace DRAVEVIO.DTM500.Library
{
    #region Results

    /// <summary>Result of a view call.</summary>
    public enum ViewResult { Success = 0, Failure = 1, S_FALSE = 2, NotImplemented = 3 }

    /// <summary>
    /// Result of a framework call. A sequence that is still running, and one that has nothing to do,
    /// have codes of their own.
    /// </summary>
    public enum GeneralCodes
    {
        OK = 0,
        DTG_S_FALSE = 1,
        Running = 2,
        SequenceisnotNeeded = 3,
        GC_OBJECT_NAME_DOESNOT_EXIST = 4,
        Failure = unchecked((int)0x80004005)
    }

    public enum DTGGeneralCodes { DTM_PROCESSED, DTM_FAILED }

    #endregion

    #region Items

    /// <summary>
    /// Data state of the controls under an item handler: unchanged, modified with valid values, or
    /// holding an invalid value (the state that keeps an Easy Setup page on screen).
    /// </summary>
    public enum DataState { DSTATE_INTERMEDIATE = 0, DSTATE_MODIFIED = 1, DSTATE_INVALID = 2 }

    /// <summary>Data type of an applet item.</summary>
    public enum DataTypeId
    {
        Undefined = 0,
        UINT = 1, UINT32 = 1, UNSIGNED8 = 1, T_UNSIGNED_8 = 1, T_Unsigned32 = 1, T_Unsigned8 = 1,
        Int32 = 1, Integer = 1, VT_UINT32 = 1, eDec32bits_unsigned = 1, lData_Unsigned_Short = 1, DT_BYTE = 1,
        FLOAT_POINT32 = 2,
        STRING = 3, String = 3, StringUTF8 = 3, T_Ascii = 3, T_VisibleString = 3, VISIBLE_STRING = 3,
        VT_STRING = 3, DT_VISIBLE_STRING = 3,
        Boolean = 4,
        Enumerated = 5,
        OCTETSTRING = 6, PCA = 6,
        DATE = 7
    }

    /// <summary>Kind of an applet item; Sequence and Record items carry a sequence's or a record's state.</summary>
    public enum DTGSVItemType { Item = 0, Sequence = 1, Record = 2 }

    /// <summary>State bits of a change notification (lStateInfo); 0 carries no change.</summary>
    public enum NotificationStateInfo { DEFAULT_VALUE = 0 }
    public enum NotifyChange { NCF_BY_ITEM_CLEANUP = 0 }
    public enum NotifyChanges { AI_NOINFO = 0 }

    #endregion

    #region Trace and dialogs

    public enum Severity { Info = 0, Warning = 1, Error = 2, Fatal = 3 }

    public enum SeverityLevel { Information = 0, Warning = 1, Error = 2, DTG_FATALERROR = 3 }

    #endregion

    #region Users, connection, menus

    /// <summary>FDT user level, as the frame writes it into &amp;&amp;private&amp;&amp;UserLevel.</summary>
    public enum SV4USER
    {
        User = 0,
        Maintenance = 1,
        Service = 2,
        SV4USER_PROTECTED = 3,
        DATABASE_SUPERVISOR = 4,
        APPLICATION_DEVELOPER = 5
    }

    /// <summary>Connection state, as the frame writes it into &amp;&amp;private&amp;&amp;Connect.</summary>
    public enum ConnectState { Disconnected = 0, Connected = 1 }

    public enum ConnectionState { NotInitialized }
    public enum MenuType { NONE, CONNECT, DISCONNECT }
    public enum Screens { MDIView }

    #endregion

    #region Sequences and records

    /// <summary>State of a sequence, the value of its sequence item.</summary>
    public enum Sequence { SEQ_INACTIVE = 0, SEQ_READING_STARTED = 1, SEQ_READING_STOPPED = 2, SEQ_ADJUSTMODE = 3 }
    public enum SequenceAction { SEQ_CHANGED, SEQ_ABORT }
    public enum RecordState { REC_INACTIVE = 0, MSG_PENDING = 1, REC_ABORTING = 2, TTC_ERROR = 3 }
    public enum RecordAction { GO, RESET }

    #endregion

    #region FDT data calls

    public enum SingleDataAccessType { DEFAULT, PARAMETER_CHANGE, PARAMETER_CHANGE_POLL, GOTO_ONLINE_PARAMETER_POLL, ParameterServer, FileWrite }
    public enum DeviceStatusFlag { Ok, Error }
    public enum DatasetComparisonStatusFlag { Match, Mismatch }
    public enum ItemListtype { SmallContent, MainContent }

    #endregion

    #region Controls

    public enum ParameterIcon { Default = 0, None, Normal, Ok, OnlineMode, Parameter, Pending, ReadWrite, Status, UserSet, Write, DifferentThanDevice, Invalid, KeyedInProtected }
    public enum ComboParameterIcon { Default, DifferentThanDevice, Invalid, KeyedInProtected, NotStarted, Parameter, ReadWrite, Standard, UserSet }
    public enum ChkParameterIcon { NotStarted, UserSet, Write }
    public enum DataSource { Database }
    public enum DeviceDiagnosisStatus { DeviceInSlaveFaultList }
    public enum EnumLegendPosition { TopLeft }
    public enum enmStatusType { Parameterization }
    public enum InstanceDataSet { GuiChange }

    #endregion

    public static partial class ApplicationVDI { public enum EV_RESULT { OK, EV_ERR_GENERAL } }
}
