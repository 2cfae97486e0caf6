/*
 * Holds the private helpers of a view that stays active for one device DTM. It moves values
 * between named applet items through objAppItmMgr and objDtgItems, fills dataset and status arrays
 * for single data access, and registers menus and their captions. The connection item drives menu
 * enabling and, once per connection, starts the device-type read sequence. Dispose tears down the
 * registrations, and several helpers share class fields such as enmRetCode, intItmHdl,
 * blnFirstRead and blnCheckEmpty.
 */
using System;
using System.Drawing;
using System.Text;

using DRAVEVIO.DTM500.Library;


namespace FEX300PA
{
#region Always View Class  Section

    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {

        #region Private Method Section - Developer Defined

        /// <summary>
        /// Looks up the item's handle by name, then writes the value with the put call that matches
        /// dtType, using objCurrentCulture to convert it. The UInt path converts to double because
        /// fncPutUIntValue takes a double. A failed lookup returns the lookup's code and writes
        /// nothing. A value the Convert call cannot handle throws out of this method, because
        /// nothing here catches it.
        /// </summary>
        private GeneralCodes PutItemValue(string strObjectName, object value, DataType dtType)
        {
            int intObjHandle = -1;
            // This starting failure code is always replaced by the result of GetItemHandle on the
            // next line.
            GeneralCodes retcode = (GeneralCodes)unchecked((int)(0x80004005));

            retcode = objAppItmMgr.GetItemHandle(strObjectName, out intObjHandle);

            // if item value has been got properly then put new value
            if (retcode == GeneralCodes.OK)
            {
                // A data type not listed here returns the lookup's OK without writing
                // anything.
                switch (dtType)
                {
                    case DataType.Boolean:
                        retcode = objAppItmMgr.fncPutBooleanValue(intObjHandle, Convert.ToBoolean(value, objCurrentCulture));
                        break;

                    case DataType.Float:
                        retcode = objAppItmMgr.fncPutFloatValue(intObjHandle, Convert.ToSingle(value, objCurrentCulture));
                        break;

                    case DataType.UInt:
                        retcode = objAppItmMgr.fncPutUIntValue(intObjHandle, Convert.ToDouble(value, objCurrentCulture));
                        break;
                }
            }

            return retcode;
        }

        private void OnSequenceCompleted()
        {
            // Raises SequenceCompleted with empty arguments when at least one handler is attached.
            if (this.SequenceCompleted != null)
            {
                this.SequenceCompleted(this, new SequenceEventArgs());
            }
        }

        /// <summary>
        /// Raises Do1FunctChange with the new value wrapped in CustomEventArgs when a handler is
        /// attached.
        /// </summary>
        private void OnDo1Changed(int val)
        {
            if (this.Do1FunctChange != null)
            {
                this.Do1FunctChange(this, new CustomEventArgs(val));
            }
        }

        /// <summary>
        /// Managed teardown runs only once, guarded by blnIsDisposed. It unregisters the sequence
        /// events before disposing objDtgItems, then unregisters this view and releases the
        /// start-view reference before clearing each manager field. After this runs, the fields are
        /// null, so helpers that use them without a null check will throw.
        /// </summary>
        private void Dispose(bool blnDisposing)
        {
            if (!this.blnIsDisposed)
            {
                if (blnDisposing)
                {
                    UnRegisterSequenceEvents();
                    objDtgItems.Dispose();

                    if (objAppItmMgr != null)
                        objAppItmMgr.fncUnRegisterView(this);
                    objAppItmMgr = null;
                    if (objFDTManagerCallback != null)
                        objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                    objFDTManagerCallback = null;
                    objRecordManager = null;
                    objResourseServer = null;
                    objMenuManager = null;
                    objSequenceManager = null;
                }
            }

            // This is set even when blnDisposing is false, so a later Dispose(true) skips the
            // managed cleanup.
            this.blnIsDisposed = true;
        }

        /// <summary>
        /// Makes sure objectName is registered in objDtgItems with the requested shadow flag, then
        /// writes its name and current value into dataset[index]. An item that is missing, or whose
        /// Shadow flag differs from the request, is registered again. The method returns false only
        /// when registration gives back null, and in that case dataset is left untouched.
        /// </summary>
        private bool UpdateDataSetforSingleDataAccess(string objectName, DataTypeId dataType, int groupId, int index, ref DatasetItem[] dataset, bool shadow)
        {
            bool retValue = true;

            DTGSVItem itm = objDtgItems.GetItemByName(objectName);

            if (itm == null)
                itm = objDtgItems.Register(dataType, objectName, shadow, groupId, DTGSVItemType.Item);
            else if (itm.Shadow != shadow)
                itm = objDtgItems.Register(dataType, objectName, shadow, groupId, DTGSVItemType.Item);

            if (itm != null)
            {
                // index must be within dataset. The value is stored as a culture-formatted string,
                // octets as their PCA text.
                object objValue = objDtgItems.GetItemCurrentValue(objectName, shadow);
                // An int[] value is an octet array, so it goes through GetPCAObjectValue. Every
                // other value becomes a string with objCurrentCulture, so a float such as 1.5 may
                // read "1,5" under a comma-decimal culture.
                string strvalue = objValue is int[] ? GetPCAObjectValue(objectName, shadow) : Convert.ToString(objValue, objCurrentCulture);
                dataset[index].Parameter = objectName;
                dataset[index].Value = strvalue;
            }
            else
                retValue = false;
            return retValue;
        }

        /// <summary>
        /// Reads the captions of five menus that RegisterMenus adds, resolves each through the
        /// resource file, and stores the results in static Constants fields. Because those fields
        /// are static, they are shared by every instance.
        /// </summary>
        private void SetMenusNames()
        {
            DTGMenu objMenu = objMenuManager.GetMenu("Parameterize");
            Constants.MENU_PARAM_SVD = LoadResString(objMenu.Caption);

            objMenu = objMenuManager.GetMenu("Diagnosis");
            Constants.MENU_DIAGNOSIS_SVD = LoadResString(objMenu.Caption);

            objMenu = objMenuManager.GetMenu("Simulation");
            Constants.MENU_SIMULATION_SVD = LoadResString(objMenu.Caption);
            
            objMenu = objMenuManager.GetMenu("Operate");
            Constants.MENU_OPERATE_SVD = LoadResString(objMenu.Caption);

            objMenu = objMenuManager.GetMenu("ConfigureModules");
            Constants.MENU_CONFIGMODULES_SVD = LoadResString(objMenu.Caption);
        }

        /// <summary>
        /// Registers each menu name with a MenuType, which EnableDisableMenus later uses to decide
        /// its state from the connection. Connect is added with DISCONNECT and Disconnect with
        /// CONNECT, while NONE entries do not depend on the connection.
        /// </summary>
        private void RegisterMenus()
        {
            
            objMenuManager.AddMenu("Connect", MenuType.DISCONNECT);
            objMenuManager.AddMenu("Disconnect", MenuType.CONNECT);
            objMenuManager.AddMenu("ConfigureModules", MenuType.DISCONNECT);
            objMenuManager.AddMenu("Identification", MenuType.NONE);
            objMenuManager.AddMenu("MainOperation", MenuType.NONE);
            objMenuManager.AddMenu("Parameterize", MenuType.NONE);
            objMenuManager.AddMenu("About", MenuType.NONE);
            objMenuManager.AddMenu("LoadFromDataBase", MenuType.NONE);
            objMenuManager.AddMenu("SaveToDataBase", MenuType.NONE);
            objMenuManager.AddMenu("Print", MenuType.NONE);
            objMenuManager.AddMenu("LoadFromDevice", MenuType.CONNECT);
            objMenuManager.AddMenu("SaveToDevice", MenuType.CONNECT);
            objMenuManager.AddMenu("Simulation", MenuType.CONNECT);
            objMenuManager.AddMenu("Operate", MenuType.CONNECT);
            objMenuManager.AddMenu("EasySetUp", MenuType.CONNECT);
            objMenuManager.AddMenu("Diagnosis", MenuType.CONNECT);
            objMenuManager.AddMenu("Reset", MenuType.CONNECT);
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.CONNECT);

            // For each EasySetup menu-state item, the view is registered at the item and the value
            // 2.0 is written only if registration returned OK. itemHandle is reused across all the
            // blocks and overwritten by each registration.
            int itemHandle = 0;
	        GeneralCodes enmRetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpEasySetup_Language", false,
		        objDtgItems.ViewHandle, ref itemHandle, 0, 0);
	        if ((enmRetCode == GeneralCodes.OK))
	        {
		        enmRetCode = objDtgItems.AppletItemManager.fncPutUIntValue(itemHandle, 2.0);
	        }

	        enmRetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpEasySetup_FlowRate", false,
		        objDtgItems.ViewHandle, ref itemHandle, 0, 0);
	        if ((enmRetCode == GeneralCodes.OK))
	        {
		        enmRetCode = objDtgItems.AppletItemManager.fncPutUIntValue(itemHandle, 2.0);
	        }

	        enmRetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpEasySetup_QMax", false,
		        objDtgItems.ViewHandle, ref itemHandle, 0, 0);
	        if ((enmRetCode == GeneralCodes.OK))
	        {
		        enmRetCode = objDtgItems.AppletItemManager.fncPutUIntValue(itemHandle, 2.0);
	        }

	        enmRetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpEasySetup_PulseUnit", false,
		        objDtgItems.ViewHandle, ref itemHandle, 0, 0);
	        if ((enmRetCode == GeneralCodes.OK))
	        {
		        enmRetCode = objDtgItems.AppletItemManager.fncPutUIntValue(itemHandle, 2.0);
	        }

	        enmRetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpEasySetup_PulseMode", false,
		        objDtgItems.ViewHandle, ref itemHandle, 0, 0);
	        if ((enmRetCode == GeneralCodes.OK))
	        {
		        enmRetCode = objDtgItems.AppletItemManager.fncPutUIntValue(itemHandle, 2.0);
	        }

	        enmRetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpEasySetup_PulsePerUnit", false,
		        objDtgItems.ViewHandle, ref itemHandle, 0, 0);
	        if ((enmRetCode == GeneralCodes.OK))
	        {
		        enmRetCode = objDtgItems.AppletItemManager.fncPutUIntValue(itemHandle, 2.0);
	        }

	        enmRetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpEasySetup_FScaleFreqency", false,
		        objDtgItems.ViewHandle, ref itemHandle, 0, 0);
	        if ((enmRetCode == GeneralCodes.OK))
	        {
		        enmRetCode = objDtgItems.AppletItemManager.fncPutUIntValue(itemHandle, 2.0);
	        }

	        enmRetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpEasySetup_PulseWidth", false,
		        objDtgItems.ViewHandle, ref itemHandle, 0, 0);
	        if ((enmRetCode == GeneralCodes.OK))
	        {
		        enmRetCode = objDtgItems.AppletItemManager.fncPutUIntValue(itemHandle, 2.0);
	        }

	        enmRetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpEasySetup_Damping", false,
		        objDtgItems.ViewHandle, ref itemHandle, 0, 0);
	        if ((enmRetCode == GeneralCodes.OK))
	        {
		        enmRetCode = objDtgItems.AppletItemManager.fncPutUIntValue(itemHandle, 2.0);
	        }

	        enmRetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpEasySetup_SystemAdjust", false,
		        objDtgItems.ViewHandle, ref itemHandle, 0, 0);
	        if ((enmRetCode == GeneralCodes.OK))
	        {
		        enmRetCode = objDtgItems.AppletItemManager.fncPutUIntValue(itemHandle, 2.0);
	        }

	        enmRetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpEasySetup_CableLength", false,
		        objDtgItems.ViewHandle, ref itemHandle, 0, 0);
	        if ((enmRetCode == GeneralCodes.OK))
	        {
		        enmRetCode = objDtgItems.AppletItemManager.fncPutUIntValue(itemHandle, 2.0);
	        }
        }

        /// <summary>
        /// Reading the connect state can also start the connect sequence and update blnIsConnected
        /// and blnFirstRead, so calling this does more than refresh the menus.
        /// </summary>
        private void SetConnectionStateMenus()
        {
            ConnectState objConnectState = SetConnectState();
            objMenuManager.EnableDisableMenus(objConnectState);
        }

        /// <summary>
        /// Returns false only when the UploadDownloadStarted flag can be read and is true, and in
        /// that case it also resets the flag to false. This makes the block one-shot: the next call
        /// returns true. If the handle lookup or the read fails, the method returns true.
        /// </summary>
        private bool CanConnectSequenceRun()
        {
            int intObjHandle = -1;
            bool blnUDStarted = false;

            if (objAppItmMgr.GetItemHandle("&&private&&UploadDownloadStarted",
                    out intObjHandle) == GeneralCodes.OK)
            {
                if (objAppItmMgr.fncGetBooleanValue(intObjHandle,
                                                        ref blnUDStarted) == GeneralCodes.OK)
                {
                    if (blnUDStarted)
                        objAppItmMgr.fncPutBooleanValue(intObjHandle, false);
                    // This entry is logged at error level on every successful read, including when
                    // the sequence is allowed to run.
                    DebugTrace.LogError(COMPONENT_NAME,  "ConnectSequenceCannotRun-" + blnUDStarted.ToString());
                    return !blnUDStarted;
                }
            }

            return true;
        }

        /// <summary>
        /// The field is updated even when objDtgItems is null, for example after Dispose, and in
        /// that case only the applet item update is skipped.
        /// </summary>
        private void SetCommunicationActive(bool isActive)
        {
            blnCommunicationActive = isActive;

            if (objDtgItems != null)
                objDtgItems.PutItemValue("&&private&&CommunicationActive", isActive);
        }

        /// <summary>
        /// Removes every NUL character from the string and trims surrounding whitespace.
        /// Encoding.ASCII maps non-ASCII characters to '?' rather than 0, so the byte and char
        /// arrays stay the same length and only true NULs are dropped. For example, "TAG\0\0 "
        /// becomes "TAG". A null or empty input returns an empty string.
        /// </summary>
        private static string StripASCIIZeros(string strData)
        {
            try
            {
                string strOut = string.Empty;
                StringBuilder strData1 = new StringBuilder(strOut);
                if (!string.IsNullOrEmpty(strData))
                {
                    char[] chrspan = strData.ToCharArray();
                    byte[] byrspan = Encoding.ASCII.GetBytes(strData);

                    for (int intCount = 0; intCount < chrspan.Length; intCount++)
                    {
                        if (byrspan[intCount] != 0)
                            strData1.Append(chrspan[intCount]);
                    }

                    strOut = strData1.ToString();
                    // Empty trim-character arrays make TrimStart and TrimEnd remove whitespace.
                    strOut = strOut.TrimStart(new char[]{}).TrimEnd(new char[]{});
                }

                return strOut;
            }

            catch (NullReferenceException e)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in StripZeros: " + e.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + e.StackTrace);
                return "";
            }

            catch (IndexOutOfRangeException e)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in StripZeros: " + e.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + e.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// Copies the source item's string into the target item when the two differ after NUL
        /// stripping and trimming. When bSync is true, the source is first cut and uppercased by
        /// ChopString. When bTag is true and blnCheckEmpty is still false, the write happens only
        /// if the target already holds text, and the flag is then set so that all later tag copies
        /// write unconditionally. Exceptions other than NullReferenceException and
        /// IndexOutOfRangeException propagate to the caller.
        /// </summary>
        private void CopyStringsBetweenAppletItems(int sourceHandle, int targetHandle, bool bSync, bool bTag)
        {
            try
            {
                string strData = string.Empty;
                string strDataS = string.Empty;
                string strDataT = string.Empty;
                objAppItmMgr.fncGetAsString(targetHandle, ref strData, false);
                if (!string.IsNullOrEmpty(strData))
                {
                    strDataT = StripASCIIZeros(strData);
                }

                // strData is reused here, so the source read overwrites the target text that was
                // already stripped into strDataT.
                objAppItmMgr.fncGetAsString(sourceHandle, ref strData, false);
                if (!string.IsNullOrEmpty(strData))
                {
                    strDataS = StripASCIIZeros(strData);
                }

                // Worked example: target "abc" and source "ABC " give trimmed values that differ,
                // so a copy happens. Target "ABC\0" and source "ABC" compare equal once stripped,
                // so nothing is written.
                if (strDataS.Trim() != strDataT.Trim())
                {
                    if (bSync)
                    {
                        strDataS = ChopString(strDataS, bTag);
                    }

                    GeneralCodes code = GeneralCodes.Failure;
                         
                    if (bTag)
                    {
                        if (this.blnCheckEmpty == false)
                        {
                            if (!string.IsNullOrEmpty(strDataT))//sometimes the string might exist.It would be rewritten
                            {

                                code = objAppItmMgr.fncPutValueAsString(targetHandle, strDataS);
                            }

                            // The flag is set whether or not the first write happened, so an empty
                            // target is skipped only on the first tag copy.
                            this.blnCheckEmpty = true;

                           
                        }
                        else
                        {
                            code = objAppItmMgr.fncPutValueAsString(targetHandle, strDataS);
                        }
                    }
                    else
                    {
                        code = objAppItmMgr.fncPutValueAsString(targetHandle, strDataS);
                        if (code != GeneralCodes.OK)
                            DebugTrace.LogError(COMPONENT_NAME, "Not able to write in Descriptor");
                    }
                }
            }
            catch (NullReferenceException e)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + e.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + e.StackTrace);
            }

            catch (IndexOutOfRangeException e)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + e.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + e.StackTrace);
            }
        }
        /// <summary>
        /// Keeps the first 8 characters for a tag or the first 16 otherwise, then uppercases the
        /// result. A shorter string makes Substring throw ArgumentOutOfRangeException, and the
        /// catch uppercases the whole string instead. For example, "device_tag_x" with bTag set
        /// gives "DEVICE_T", and "abc" gives "ABC".
        /// </summary>
        private string ChopString(string strBase, bool bTag)
        {
            if (bTag)
            {
                try
                {
                    strBase = strBase.Substring(0, 8).ToUpper();
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper();
                }
            }
            else
            {
                try
                {
                    strBase = strBase.Substring(0, 16).ToUpper();
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper();
                }
            }
            return strBase;
        }
        /// <summary>
        /// Reads the Connect item as an Int16 and casts it to ConnectState. A value with no
        /// matching enum member still casts, and it takes the disconnected branch.
        /// </summary>
        private ConnectState SetConnectState()
        {
            ConnectState objConnectState = ConnectState.Disconnected;
            objConnectState = (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat);

            if (objConnectState == ConnectState.Connected)
            {
                blnIsConnected = true;
                if (!blnFirstRead)
                {
                    // CanConnectSequenceRun is evaluated first, so it can clear the
                    // upload/download flag even when blnStartConnectSeq is false.
                    if (CanConnectSequenceRun() && blnStartConnectSeq)
                    {
                        bool isrunning = objFDTManagerCallback.NormalSequenceRequest(System.Guid.NewGuid().ToString(), "READ_DEVICETYPE_STATUSTYPE");
                        if (!isrunning)
                            DebugTrace.LogError(COMPONENT_NAME, "error startseq READ_DEVICETYPE_STATUSTYPE");
                        else
                            DebugTrace.LogError(COMPONENT_NAME, "start seq READ_DEVICETYPE_STATUSTYPE");
                    }
                    // This is set even if the sequence was not requested or failed to start, so
                    // the request is tried only once per connection, until a non-Connected state
                    // resets blnFirstRead.
                    blnFirstRead = true;
                }
            }
            else
            {
                blnIsConnected = false;
                blnFirstRead = false;
            }

            return objConnectState;
        }

        /// <summary>
        /// All three loaders read from the same resource file name through objResourseServer, with
        /// resourceId as the key.
        /// </summary>
        private string LoadResString(string resourceId)
        {
            return objResourseServer.GetStringFromFile(resourceId, "DRAVEVIO DTM FEX300-PA Resources");
        }

        private Image LoadResImage(string resourceId)
        {
            return objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM FEX300-PA Resources");
        }

        private Icon LoadResIcon(string resourceId)
        {
            return objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM FEX300-PA Resources");
        }
        /// <summary>
        /// Only the values 1 and 4 are mapped, each to a device name and a print layout file. Any
        /// other value leaves both items unchanged.
        /// </summary>
        private void UpdateDeviceType(int intValue)
        {
            if (intValue == 1)
            {
                objDtgItems.PutItemValue("DEVICE_TYPE", "FEX 300 PA");
                objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM FEX300-PA_Print.xml");
            }
            else if (intValue == 4)
            {
                objDtgItems.PutItemValue("DEVICE_TYPE", "FEX 500 PA");
                objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM FEX500-PA_Print.xml");
            }
        }

        /// <summary>
        /// Checks a value by reading the item and writing the same value back, and treats a failed
        /// write as invalid. On a failed write, it fills StatusInfo[intCount] with a message, the
        /// name and the index, and returns false. If the read fails, the write still runs with the
        /// default (0, empty string or the zeroed buffer). A failed handle lookup, or an unlisted
        /// type, is only logged and returns true. The result code and handle are kept in the class
        /// fields enmRetCode and intItmHdl.
        /// </summary>
        private bool SingleDataAccessCheckValidity(DataTypeId dataTypeID, string strSVDObjectName, int intCount, ref StatusInformation[] StatusInfo)
        {
            bool retValue = true;
            // This 16-element buffer receives both PCA and date reads through ref, so the array
            // passed to the put is whatever the get left in it.
            int[] intvalue = new int[16];

            //Get the Item handle of the item with its Handle Name.
            enmRetCode = objAppItmMgr.GetItemHandle(strSVDObjectName, out intItmHdl);

            if (enmRetCode != GeneralCodes.OK)
                objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + strSVDObjectName);
            else
            {
                switch (dataTypeID)
                {
                    case DataTypeId.UINT:
                        //Get the UINT value for the local applet item
                        int intvalue1 = 0;
                        enmRetCode = objAppItmMgr.GetUInt(intItmHdl, ref intvalue1, false);
                        if (enmRetCode != GeneralCodes.OK)
                            objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Get the value for " + strSVDObjectName);

                        //Put the UINT value for the local applet item
                        enmRetCode = objAppItmMgr.PutUIntValue(intItmHdl, intvalue1, false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            retValue = false;
                            StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                            StatusInfo[intCount].name = strSVDObjectName;
                            StatusInfo[intCount].index = intCount;
                            objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to put the value for " + strSVDObjectName);
                        }
                        break;

                    case DataTypeId.FLOAT_POINT32:
                        //Get the float value for the local applet item
                        float floatval = 0;
                        enmRetCode = objAppItmMgr.GetFloat(intItmHdl, ref floatval, false);
                        if (enmRetCode != GeneralCodes.OK)
                            objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Get the value for " + strSVDObjectName);

                        //Put the float value for the local applet item
                        enmRetCode = objAppItmMgr.PutFloatValue(intItmHdl, floatval, false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            retValue = false;
                            StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                            StatusInfo[intCount].name = strSVDObjectName;
                            StatusInfo[intCount].index = intCount;
                            objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to put the value for " + strSVDObjectName);
                        }
                        break;

                    case DataTypeId.STRING:
                        //Get the String value for the local applet item
                        string strval = string.Empty;
                        enmRetCode = objAppItmMgr.fncGetString(intItmHdl, ref strval, false);
                        if (enmRetCode != GeneralCodes.OK)
                            objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Get the value for " + strSVDObjectName);

                        //Put the String value for the local applet item
                        enmRetCode = objAppItmMgr.PutStringValue(intItmHdl, strval, false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            retValue = false;
                            StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                            StatusInfo[intCount].name = strSVDObjectName;
                            StatusInfo[intCount].index = intCount;
                            objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to put the value for " + strSVDObjectName);

                        }
                        break;

                    case DataTypeId.PCA:
                        //Get the PCA value for the local applet item
                        enmRetCode = objAppItmMgr.fncGetPCA(intItmHdl, ref intvalue, false);
                        if (enmRetCode != GeneralCodes.OK)
                            objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Get the value for " + strSVDObjectName);

                        //Put the PCA value for the local applet item
                        enmRetCode = objAppItmMgr.PutPCAValue(intItmHdl, IntArrayToByteArray(intvalue), false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            retValue = false;
                            StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                            StatusInfo[intCount].name = strSVDObjectName;
                            StatusInfo[intCount].index = intCount;
                            objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to put the value for " + strSVDObjectName);
                        }
                        break;

                    case DataTypeId.DATE:
                        //Get the HartDateValue for the local applet item
                        enmRetCode = objAppItmMgr.fncGetHartDate(intItmHdl, ref intvalue, false);
                        if (enmRetCode != GeneralCodes.OK)
                            objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Get the value for " + strSVDObjectName);

                        //Put the HartDateValue for the local applet item
                        enmRetCode = objAppItmMgr.PutHartDateValue(intItmHdl, IntArrayToByteArray(intvalue), false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            retValue = false;
                            StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                            StatusInfo[intCount].name = strSVDObjectName;
                            StatusInfo[intCount].index = intCount;
                            objDTGDebuggerHelper.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to put the value for " + strSVDObjectName);
                        }
                        break;

                    default:
                        objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info, "Unkown Datetype");
                        break;

                }
            }
            return retValue;
        }

        /// <summary>
        /// Converts each int into a byte at the same position, so the output length equals the
        /// input length. Convert.ToByte throws OverflowException for any element outside 0 to 255;
        /// for example, {1, 255} converts, but {256} throws.
        /// </summary>
        private byte[] IntArrayToByteArray(int[] intarry)
        {
            byte[] bytearray = new byte[intarry.Length];

            for (int intcount = 0; intcount < intarry.Length; intcount++)
            {
                bytearray[intcount] = Convert.ToByte(intarry[intcount]);
            }

            return bytearray;
        }

        #endregion

        #region Public methods section

        /// <summary>
        /// Runs the managed teardown and suppresses finalization, since the resources have already
        /// been released.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize((object)this);
        }
        #endregion

    }

#endregion Always View Class  Section

}
