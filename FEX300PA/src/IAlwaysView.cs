using System;
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
  /// <summary>
  /// Interface from this applet to shell.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public interface IAlwaysView
  {
    /// <summary>
    /// Event used to indicate the current culture changed.
    /// </summary>
    event EventHandler<CustomEventArgs> CultureChanged;

    /// <summary>
    /// Event used to indicate the current sequence has terminated.
    /// </summary>
    event EventHandler<SequenceEventArgs> SequenceCompleted;

    /// <summary>
    /// Event used to indicate the DO1 value has been changed
    /// </summary>
    event EventHandler<CustomEventArgs> Do1FunctChange;

    /// <summary>
    /// Get the menu for the provided menuIdentifier
    /// </summary>
    /// <param name="menuIdentifier">Menu identifier.</param>
    /// <returns>The menu.</returns>
    DTGMenu GetMenu(string menuIdentifier);

    /// <summary>
    /// Load a resource icon.
    /// </summary>
    /// <param name="resourceid">Resource identifier.</param>
    /// <returns>The icon.</returns>
    object LoadResIcon(string resourceid);

    /// <summary>
    /// Load a resource image.
    /// </summary>
    /// <param name="resourceid">Resource idenfier.</param>
    /// <returns>The image.</returns>
    object LoadResImage(string resourceid);

    /// <summary>
    /// Load a resource string.
    /// </summary>
    /// <param name="strResourceName">Resource identifier.</param>
    /// <returns>The resource string.</returns>
    string LoadResString(string strResourceName);

    /// <summary>
    /// Get the country code
    /// </summary>
    int GetCountryCode
    {get; }

    /// <summary>
    /// Used to check whether the communication is started or not when the applet is opened
    /// </summary>
    /// <returns>if communication is started  returns true else returns false</returns>
    bool IsCommunicationSet();

    /// <summary>
    /// Used to check the communication status
    /// </summary>
    /// <returns>if communication is not established then return false</returns>
    bool IsConnected { get; }

    /// <summary>
    /// Used to know the communication status
    /// </summary>
    bool CommunicationActive { get; set; }
     
    /// <summary>
    /// Start the sequence identified by this identifier (if not running).
    /// </summary>
    /// <param name="sIdentifier">Identifier of the sequence.</param>
    /// <returns>True if the sequence is started, false otherwise.</returns>
    bool StartSequenceInQueue(string sIdentifier);

    /// <summary>
    /// Start the sequence identified by this identifier.
    /// </summary>
    /// <param name="sequenceName">Identifier of the sequence.</param>
    /// <returns>The start sequence code.</returns>
    GeneralCodes StartSequence(string sequenceName);

    /// <summary>
    /// Ensure the sequence identified by this identifier is started.
    /// </summary>
    /// <param name="sequenceName">Identifier of the sequence.</param>
    /// <returns>The force sequence code.</returns>
    GeneralCodes ForceSequence(string sequenceName);

    /// <summary>
    /// Get the IAppletItemManager instance.
    /// </summary>
    IAppletItemManager GetIAppletItemManager { get; }

    /// <summary>
    /// Get the user level.
    /// </summary>
    SV4USER UserLevel { get; }

    /// <summary>
    /// Get or set the FEXDevice
    /// </summary>
    int FEXDeviceType { get; set; }

    /// <summary>
    /// DO1 RT Value
    /// </summary>
    short Do1Val { get; }

    /// <summary>
    /// For DO1 Frequency Output, Period or Count validation
    /// </summary>
    short PulseMode { get; }

    /// <summary>
    /// To Get the FDTLock Status
    /// </summary>
    bool   GetFDTLockStatus { get; }

    /// <summary>
    /// writes DI1 properties into  records 
    /// </summary>
    bool blnDIMode { get; set; }

    /// <summary>
    /// writes DO1 properties into  records 
    /// </summary>
    bool blnDOMode { get; set; }

    /// <summary>
    /// writes ANI
    /// </summary>
    bool blnAI4Mode { get; set; }

    /// <summary>
    /// Raised to notify subscribers that adjusted setting values have changed. This event and the
    /// five that follow use the same UpdateAdjustSetValuesArgs payload, so a handler can be shared
    /// across them.
    /// </summary>
    event EventHandler<UpdateAdjustSetValuesArgs> UpdateAdjustSetValues;
    /// <summary>
    /// Raised when trend values change. It carries the same argument type as the setting updates.
    /// </summary>
    event EventHandler<UpdateAdjustSetValuesArgs> UpdateTrendValues;
    /// <summary>
    /// Raised when a device reset is reported to subscribers.
    /// </summary>
    event EventHandler<UpdateAdjustSetValuesArgs> UpdateDeviceReset;
    /// <summary>
    /// Raised when diagnosis values have been read.
    /// </summary>
    event EventHandler<UpdateAdjustSetValuesArgs> UpdateReadDiagnosis;
    /// <summary>
    /// Raised when simulation values have been read.
    /// </summary>
    event EventHandler<UpdateAdjustSetValuesArgs> UpdateReadSimulation;
    /// <summary>
    /// Raised to notify subscribers that the alarm history is cleared. Unlike the other update
    /// events, its name gives no Update prefix, so subscribers find it by this name only.
    /// </summary>
    event EventHandler<UpdateAdjustSetValuesArgs> ClearAlarmHistory;
    /// <summary>
    /// Raised when the lock state changes. It is separate from the GetFDTLockStatus property, which
    /// returns the current state on request.
    /// </summary>
    event EventHandler<CustomEventArgs> FDTLockStatus;
    /// <summary>
    /// Get or set whether units are downloaded. Like blnDIMode, blnDOMode and blnAI4Mode, it is a
    /// read-write flag on the shell interface.
    /// </summary>
    bool blnDownloadUnits { get; set; }
  }
}
