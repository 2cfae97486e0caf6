/*
 * Provides an easy-setup page where the user picks the volume flow rate unit, hosted as an ActiveX
 * control. Init registers the view with the FDT manager and starts the form through the applet
 * item manager. That manager then calls SetAppletItemManagRef, which builds objSvItems, registers
 * three items, hooks culture changes and loads the captions. NotifyChanged reacts to item changes:
 * either release flag closes the control, and a changed non-custom unit runs CopyVolumeUnit on the
 * UI thread, which after a Yes in a dialog writes the unit to the AI1 and totalizer items.
 * NextClickedinEasySetup commits edits, may start a download sequence and reports which wizard
 * step comes next; Destroy and PrepareToRelease both end in Cleanup.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    public sealed partial class EasySetup_FlowRate : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Members
        /// <summary>
        /// Created in SetAppletItemManagRef and set back to null at the end of Cleanup;
        /// NotifyChanged reports Failure for any non-zero state while it is null.
        /// </summary>
        private DTGSVItems objSvItems = null;

        /// <summary>
        /// Taken from the dtm passed to Init; used for the audit trail forwarding and cleared by
        /// Cleanup.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef = null;
        /// <summary>
        /// Source of localized strings, icons and images, the CultureChanged event, the shared
        /// blnDownloadUnits flag and ForceSequence; the resource getters return null while it is
        /// null.
        /// </summary>
        private IAlwaysView objAlwaysView = null;
        /// <summary>
        /// Set once Cleanup has run its main part, so a second Destroy or PrepareToRelease skips
        /// the unregistering and unsubscribing.
        /// </summary>
        private bool blnDisposed = false;
        private IView objIView = null;
        private IAppletItemManager objAppManager = null;

        IDlgHelp objHelp = null;
        string strComponentName = "EasySetup_FlowRate";
        DTGDebuggerHelper objDebugHelper = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Assigned only at the end of a successful Init and passed to CloseActivex when the
        /// control is released.
        /// </summary>
        private string strInvokeID;

        /// <summary>
        /// Alternates across calls to NextClickedinEasySetup: set when a call advances to step 4,
        /// then the following call only clears it.
        /// </summary>
        private bool blnMovedToNextScreen = false;
        /// <summary>
        /// Holds 0 or 1; set to 1 by DownloadQMAX and kept at 1 only after a Running result, so the
        /// next click does not start another download.
        /// </summary>
        private Int32 intActiveFlag = 0;
        private IDlg objDlg = null;

        /// <summary>
        /// Subscribes to HelpRequested so F1 opens context help through onHelpRequested.
        /// </summary>
        public EasySetup_FlowRate()
        {
            InitializeComponent();
            objHelp = new DlgHelp();
            HelpRequested += new HelpEventHandler(onHelpRequested);
        }

        /// <summary>
        /// Run during COM registration of the assembly; writes under HKCR\CLSID\{guid} the Control,
        /// category, MiscStatus, TypeLib and Version subkeys. The version is written as Major.Minor
        /// with the invariant culture, so the text does not depend on the machine locale.
        /// </summary>
        [global::System.Runtime.InteropServices.ComRegisterFunction]
        [global::System.Runtime.InteropServices.ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            // A SecurityException is swallowed, so registration continues without these subkeys
            // when registry access is denied.
            try
            {
                global::Microsoft.Win32.RegistryKey key = global::Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\{" + type.GUID.ToString() + "}", true);
                key.CreateSubKey("Control");
                key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                key.CreateSubKey("MiscStatus").SetValue("", "131457");
                key.CreateSubKey("TypeLib").SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                System.Globalization.CultureInfo ic = System.Globalization.CultureInfo.InvariantCulture;
                System.Version ver = type.Assembly.GetName().Version;
                key.CreateSubKey("Version").SetValue("", ver.Major.ToString(ic) + "." + ver.Minor.ToString(ic));
                key.Close();
            }
            catch (System.Security.SecurityException)
            {
                // do nothing
            }
        }

        /// <summary>
        /// Removes the whole CLSID tree; the ArgumentException raised when the key does not exist
        /// is ignored, so unregistering twice does not fail.
        /// </summary>
        [global::System.Runtime.InteropServices.ComUnregisterFunction]
        [global::System.Runtime.InteropServices.ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\{" + type.GUID.ToString() + "}");

            }
            catch (System.Security.SecurityException)
            {
                // do nothing
            }
            catch (ArgumentException)
            {
                // do nothing
            }
        }
        #endregion Members
        #region IView

        /// <summary>
        /// Releases everything through Cleanup and always reports success.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// A zero lStateInfo is acknowledged without any work. Any exception is traced and still
        /// answered with Success, so the host never sees a failure from a handler error.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {

            try
            {
                if (lStateInfo == 0)
                    return ViewResult.Success;
                else if (objSvItems == null)
                    return ViewResult.Failure;

                DTGSVItem objAppletItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objAppletItem == null)
                    return ViewResult.Failure;

                switch (objAppletItem.ItemName)
                {
                    // Both private release flags behave alike: only a change to true closes the
                    // control with the invoke id stored by Init.
                    case "&&private&&PreparetoRelease":
                        {
                            Boolean blnVal = false;
                            objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoRelease", ref blnVal);
                            if (blnVal)
                                objSvItems.CloseActivex(strInvokeID);
                            break;
                        }
                    case "&&private&&PreparetoReleaseComm":
                        {
                            Boolean blnVal = false;
                            objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoReleaseComm", ref blnVal);
                            if (blnVal)
                                objSvItems.CloseActivex(strInvokeID);
                            break;
                        }
                    case "VOLUME_FLOW_UNITS":
                        {
                            // Compares the previous and current unit so that a notification
                            // without a real change does nothing.
                            Int32 oldVolFlowUnits = 0;
                            objSvItems.GetItemOldUIntValue("VOLUME_FLOW_UNITS", ref oldVolFlowUnits);
                            Int32 intNewVolFlowUnits = 0;
                            objSvItems.GetItemCurrentUIntValue("VOLUME_FLOW_UNITS", ref intNewVolFlowUnits);
                            // A switch to the custom unit is ignored, as is an unchanged value.
                            if ((oldVolFlowUnits == intNewVolFlowUnits) || (intNewVolFlowUnits == Constants.Vol_Flow_Unit_Custom))
                            {
                                break;
                            }
                            // CopyVolumeUnit shows a message box, so it is marshalled to the UI
                            // thread; BeginInvoke returns at once and the Success below does not
                            // wait for the user's answer.
                            if (this.InvokeRequired)
                            {
                                MethodInvoker method1 = () =>
                                {
                                    CopyVolumeUnit(intNewVolFlowUnits);
                                };
                                BeginInvoke(method1);
                            }
                            else
                            {
                                CopyVolumeUnit(intNewVolFlowUnits);
                            }
                            break;
                        }
                }//end of swith
                return ViewResult.Success;
            } // end of try					
            catch (Exception ex)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Success;
            }
        }
        /// <summary>
        /// Order matters: objSvItems must exist before RegisterFDTItems and the item registrations.
        /// RegisterEvent and RefreshUI read objAlwaysView, so Init must have run first. If
        /// RegisterFDTItems fails the method returns before the private items are registered and
        /// before the captions are loaded. Only NullReferenceException is caught and turned into
        /// Failure.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                Boolean blnFlag = true;
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objDlg = Dlg.GetInstance;

                // Hooks the bound controls to the item manager; NextClickedinEasySetup later asks
                // this handler for the modified state and commits through it, and Cleanup
                // unregisters it.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                if (this.InvokeRequired)
                    BeginInvoke(new MethodInvoker(RegisterEvent));
                else
                    RegisterEvent();

                if (!objSvItems.RegisterFDTItems())
                    return ViewResult.Failure;

                // All three items are attempted even if one fails. blnFlag collects the result,
                // and any failure makes the return value Failure.
                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.Item) == null)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item &&private&&PreparetoRelease");
                    blnFlag = false;
                }
                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Item) == null)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register the private Applet Item &&private&&PreparetoReleaseComm");
                    blnFlag = false;
                }
                if (objSvItems.Register(DataTypeId.eDec32bits_unsigned, "VOLUME_FLOW_UNITS", false, DTGSVItemType.Item) == null)
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "SVD_VOLUMEFLOWUNITS registration failed");
                    blnFlag = false;
                }
                // Runs even when some item registrations failed, so the captions are localized in
                // either case.
                if (this.InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();
                if (blnFlag)
                {
                    return ViewResult.Success;
                }
                else
                    return ViewResult.Failure;

            }//end try
            catch (NullReferenceException objEx)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, objEx.Message + objEx.StackTrace);
                return ViewResult.Failure;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }
        #endregion IView
        #region IResource

        /// <summary>
        /// Works out the next wizard step through the ref arguments; IsError is left as the caller
        /// passed it. Trace: invalid data keeps step 3. Modified data with intActiveFlag 0 commits
        /// and downloads; a Running result keeps step 3 with the flag at 1, and any other result
        /// goes to step 4. Unmodified data goes straight to step 4. Each move to step 4 sets
        /// blnMovedToNextScreen, so the following call only clears it and leaves the ref arguments
        /// untouched.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            if (!blnMovedToNextScreen)
            {
                switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
                {
                    case DataState.DSTATE_INVALID:

                        // Re-enables the page and restores the cursor so the user can correct the
                        // value while staying on step 3.
                        Enabled = true;
                        Cursor = Cursors.Default;
                        NextControlIndex = 3;
                        IsLastControl = false;
                        break;
                    case DataState.DSTATE_MODIFIED:

                        // Commits on every modified pass, including the second click after a
                        // Running download.
                        dtgCtrlItemHandler1.CommitDataChanges();
                        if (intActiveFlag == 0)
                        {
                            // While this shared flag is true CopyVolumeUnit returns at once, so a
                            // unit change that arrives from the download does not bring up the
                            // copy prompt.
                            objAlwaysView.blnDownloadUnits = true;
                            // Only Running keeps index 3 and leaves intActiveFlag
                            // at 1. The next click then takes the else branch and advances to 4.
                            if (DownloadQMAX() == GeneralCodes.Running)
                            {
                                Enabled = true;
                                Cursor = Cursors.Default;
                                NextControlIndex = 3;
                                IsLastControl = false;
                                intActiveFlag = 1;
                                break;
                            }
                        }
                        else
                        {
                            intActiveFlag = 1;
                        }
                        if (intActiveFlag == 1)
                        {
                            blnMovedToNextScreen = true;
                            NextControlIndex = 4;
                            IsLastControl = false;
                            intActiveFlag = 0;
                        }
                        break;
                    default:
                        intActiveFlag = 1;
                        if (intActiveFlag == 1)
                        {
                            blnMovedToNextScreen = true;
                            NextControlIndex = 4;
                            IsLastControl = false;
                            intActiveFlag = 0;
                        }
                        break;
                }
            }
            else
            {
                blnMovedToNextScreen = false;
            }
        }
        /// <summary>
        /// Returns null before Init has set objAlwaysView and after Cleanup has cleared it; the
        /// icon and image getters below follow the same rule.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return objAlwaysView.LoadResString(ResourceId);
        }
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is accepted and ignored.
            set { if (value) { } }
        }
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Forwards the audit entry to the FDT manager reference captured in Init.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {

        }

        global::System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return (System.Drawing.Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return (System.Drawing.Image)objAlwaysView.LoadResImage(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {

        }
        #endregion IResource
        #region IDtmActiveXControl Members

        /// <summary>
        /// If dtm does not implement IFDTManagerCallback, the as-cast yields null and the next call
        /// raises NullReferenceException, which the catch turns into false. objIView is passed by
        /// ref both to the view registration and to fncStartFormbyRef, which is expected to lead to
        /// SetAppletItemManagRef.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;
                objFDTManagerRef = dtm as IFDTManagerCallback;
                Boolean blnregFlag = false;
                IDTMStartAlwaysCallback objStartAlways = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = objStartAlways as IAlwaysView;
                objIView = this;
                blnregFlag = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!blnregFlag)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                GeneralCodes enmResult = objAppManager.fncStartFormbyRef(ref objIView, "FEX300PA.EasySetup_FlowRate");
                if (enmResult != GeneralCodes.OK)
                    return false;
                // Stored only after both registration and form start succeed, so a failed Init
                // leaves no invoke id for CloseActivex.
                this.strInvokeID = invokeId;
            }
            catch (NullReferenceException objEx)
            {
                // The localized fatal entry is written only when the always-view was obtained
                // before the failure; the plain trace entries are always written.
                if (objAlwaysView != null)
                    objDebugHelper.DTGTraceMessage(objAlwaysView.LoadResString("DTM_DIAGNOSIS"), Severity.Fatal, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Exception:" + objEx.Message);
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Stack Trace :" + objEx.StackTrace);
                return false;
            }
            return true;
        }


        /// <summary>
        /// CloseActivex runs before Cleanup because Cleanup disposes objSvItems and sets it to
        /// null.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (objSvItems != null)
                objSvItems.CloseActivex(strInvokeID);
            Cleanup();
            return true;
        }
        #endregion

        #region IContextHelp Members
        int IContextHelp.ContextHelpID
        {
            get { return (int)HelpIdDefine.HID_EasySetUp; }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Paired with the unsubscribe in Cleanup; removing a new delegate for the same instance
        /// and method detaches this handler because delegates compare by target and method.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
        }

        /// <summary>
        /// A culture change reloads the captions in the new language.
        /// </summary>
        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            RefreshUI();
        }
        /// <summary>
        /// Replaces the designer's resource id in the caption with its localized text and builds
        /// the header as menu name and online label joined by " - ".
        /// </summary>
        private void RefreshUI()
        {
            lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP_MENU") + " - " + objAlwaysView.LoadResString("FEX_Online");
            dtgLCUQFlowrateUnit.CaptionLabel = objAlwaysView.LoadResString("FEX_QFlowRate");
        }
        /// <summary>
        /// The main part runs once, guarded by blnDisposed. The finally block runs on every call,
        /// but after the first one objSvItems is null, so the view is unregistered and the items
        /// disposed only once.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                if (blnDisposed)
                    return;
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                objFDTManagerRef = null;
                if (objAlwaysView != null)
                {
                    objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                }
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;
            }
            catch (NullReferenceException objEx)
            {
                objDebugHelper.DTGTraceMessage(strComponentName, Severity.Error, "Exception:" + objEx.Message + objEx.StackTrace);
            }
            finally
            {
                if (objSvItems != null)
                {
                    // Unregisters the view from the item manager before the items that hold that
                    // manager are disposed.
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }
        /// <summary>
        /// Uses both objSvItems and objAlwaysView, so help works only between SetAppletItemManagRef
        /// and Cleanup.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string strHelpFileName = objSvItems.FetchHelpFileName(); // Help Enhancement
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strHelpFileName); // Help Enhancement
        }

        /// <summary>
        /// Runs only when blnDownloadUnits is false and the user answers Yes. It reads the unit
        /// enumeration and the custom unit text, finds the text for the chosen value, and writes
        /// the unit, custom text and a matching totalizer unit code to four items.
        /// </summary>
        private void CopyVolumeUnit(Int32 intVolFlowUnit)
        {
            if (!objAlwaysView.blnDownloadUnits)
            {
                if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("FEX_PARAM_COPYVOL1") + "\n " +
                                                              objAlwaysView.LoadResString("FEX_PARAM_COPYVOL2") + "\n " +
                                                              objAlwaysView.LoadResString("FEX_PARAM_COPYVOL3") + "\n " +
                                                              objAlwaysView.LoadResString("FEX_PARAM_COPYVOL4") + "\n" +
                                                              objAlwaysView.LoadResString("FEX_PARAM_COPYVOL5"),
                                                              global::System.Windows.Forms.MessageBoxButtons.YesNo, global::System.Windows.Forms.MessageBoxIcon.Question,
                                                              global::System.Windows.Forms.MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("FEX_Parameterize"), "", 0) == DialogResult.Yes)
                {

                    string strEnumString = objSvItems.FncEnumFromDdm2String("ENUM_VOLUME_FLOW_UNITS");
                    string strCustomName = "";
                    objSvItems.GetItemCurrentStringValue("VOLUME_FLOW_CUSTOM_UNIT_STRING", ref strCustomName);
                    string strUnit = string.Empty;
                    // Looks up the chosen value's resource id in the enumeration string; see
                    // FncStringValFromEnmString for the format.
                    strUnit = FncStringValFromEnmString(ref strEnumString, intVolFlowUnit);

                    // For a non-custom unit the localized text is cut at its last "/": a text such
                    // as "m³/h" becomes "m³", which the switch maps to 1034. For the custom unit
                    // the raw enumeration text is used as it stands.
                    if (intVolFlowUnit != Constants.Vol_Flow_Unit_Custom)
                        strUnit = objAlwaysView.LoadResString(strUnit).Remove(objAlwaysView.LoadResString(strUnit).LastIndexOf("/"));

                    // Maps the volume or mass part of the unit to a totalizer unit code; any text
                    // not listed falls back to Constants.Tot_Pulse_Unit_Custom.
                    Int32 textindex = 0;
                    switch (strUnit)
                    {
                        case "m³":
                            textindex=1034;
                            break;
                        case "l":
                            textindex=1038;
                            break;
                        case "ml":
                            textindex=1040;
                            break;
                        case "ft³":
                            textindex=1043;
                            break;
                        case "hl":
                            textindex=1041;
                            break;
                        case "g":
                            textindex=1089;
                            break;
                        case "kg":
                            textindex=1088;
                            break;
                        case "t":
                            textindex=1092;
                            break;
                        case "lb":
                            textindex=1094;
                            break;
                        case "igal":
                            textindex=1049;
                            break;
                        case "ugal":
                            textindex=1048;
                            break;
                        case "bls":
                            textindex=1641;
                            break;
                        case "Mugal":
                            textindex=1527;
                            break;
                        case "Ml":
                            textindex=1526;
                            break;
                        default:
                            textindex = Constants.Tot_Pulse_Unit_Custom;
                            break;
                    }//end of switch
                    // The same unit value goes to the AI1 scale unit, the custom text to the AI1
                    // unit text, and one totalizer code to both totalizers.
                    FEXHelper.PutItemValue("AI1.OUT_SCALE_UNITS", intVolFlowUnit, DataType.UInt);
                    FEXHelper.PutItemValue("AI1.OUT_UNIT_TEXT", strCustomName, DataType.String);
                    FEXHelper.PutItemValue("TOT1_UNIT_TOT", textindex, DataType.UInt);
                    FEXHelper.PutItemValue("TOT2.UNIT_TOT", textindex, DataType.UInt);
                }
            }
        }

        /// <summary>
        /// Reads a string laid out as key entries, each a lowercase hex value followed by a line
        /// feed and then text ending in a NUL. Example: lSearch 26 gives the key "1a\n"; in
        /// "1a\nabc\0" the text starts after the line feed and ends at the NUL, returning "abc".
        /// Empty or null input gives string.Empty, a missing key or terminator gives null.
        /// </summary>
        private string FncStringValFromEnmString(ref string sEnm, long lSearch)
        {
            if (string.IsNullOrEmpty(sEnm))
                return string.Empty;
            const char vbLf = (char)10;
            const char vbNullChar = (char)0;

            string sSearch;
            Int32 lTextStart;
            Int32 lTextEnd = 0;


            sSearch = Convert.ToString(lSearch, 16) + vbLf;

            // find the enum value
            lTextStart = sEnm.IndexOf(sSearch, 0);

            // if found, find start and end of string
            if (lTextStart >= 0)
            {
                // compute position of begin and end of string
                lTextStart += sSearch.Length; // Start of string
                // A found key puts lTextStart past the key, so a found terminator always gives
                // lTextEnd above 0.
                lTextEnd = sEnm.IndexOf(vbNullChar, lTextStart); // End of string
            }

            // lTextEnd stays 0 when the key is missing, so this check also covers the not-found
            // case.
            if (lTextEnd > 0)
            {
                return sEnm.Substring(lTextStart, lTextEnd - lTextStart);
            }

            return null;


        }

        /// <summary>
        /// Starts the download sequence for the flow rate unit and returns the code unchanged after
        /// tracing it.
        /// </summary>
        private GeneralCodes DownloadQMAX()
        {
            // Set first so that NextClickedinEasySetup sees 1 for any result other than
            // Running and moves on to index 4.
            intActiveFlag = 1;
            GeneralCodes enmError = GeneralCodes.Failure;
            // OK, SequenceisnotNeeded and Running are each logged differently; only Running makes
            // the caller stay on step 3.
            enmError = objAlwaysView.ForceSequence("EASYSETUP_QFLOWRATE_UNIT");
            if (enmError != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
            {
                if (enmError == DRAVEVIO.DTM500.Library.GeneralCodes.SequenceisnotNeeded)
                {

                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Info, "There is no change in the values, Sequence is no needed!");

                }
                else if (enmError == DRAVEVIO.DTM500.Library.GeneralCodes.Running)
                {

                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Info, "Sequence is running in background, Please Wait!");

                }
                else
                {
                    objDebugHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Error in Starting Sequence");

                }

            }
            // The caller compares this code only against Running; every other code, including
            // errors, lets the wizard move on.
            return enmError;
        }
        #endregion Private methods
    }
}
