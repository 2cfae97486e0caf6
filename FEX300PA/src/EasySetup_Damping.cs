/*
 * Hosts the damping setup page in an FDT frame as an ActiveX control. Init gets the DTM callback,
 * fetches the always view and applet item manager, registers this control as a view and keeps the
 * invoke id. The frame then calls SetAppletItemManagRef, which builds the shared item collection,
 * registers the hidden item handler and two private release flags, and loads the captions.
 * NotifyChanged watches those flags and closes the control when either is true. Cleanup, reached
 * from Destroy or PrepareToRelease, unregisters and drops the shared references; blnDisposed makes
 * a later call return early once one has completed.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

namespace FEX300PA
{
	public sealed partial class EasySetup_Damping : UserControl, IView, IResource, Jigfdt.Fdt100.IDtmActiveXControl, IContextHelp
	{
		#region Variable Declarations

		/// <summary>
		/// Built in SetAppletItemManagRef and set back to null by Cleanup; NotifyChanged and
		/// Cleanup check it for null before use.
		/// </summary>
		private DTGSVItems objSvItems;

		private string strComponentName = "EasySetup_Damping";

		private IFDTManagerCallback objFDTManagerRef;

		private IAlwaysView objAlwaysView;

		/// <summary>
		/// Set only when Init succeeds; CloseActivex takes it so that only this instance is closed.
		/// </summary>
		private string strInvokeID;

		/// <summary>
		/// Set as the last step of Cleanup, so later Cleanup calls return at once.
		/// </summary>
		private bool blnDisposed;

		private IView objIView;

		private IAppletItemManager objAppManager;

		private IDlgHelp objHelp;

		private DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;

		#endregion Variable Declarations

		#region Class Constructor / Destructor

		public EasySetup_Damping()
		{
			InitializeComponent();
			objHelp = new DlgHelp();
			// onHelpRequested reads objSvItems and objAlwaysView, so help works only once Init and
			// SetAppletItemManagRef have set them.
			HelpRequested += onHelpRequested;
		}

		#endregion Class Constructor / Destructor

		#region COM Registration Methods

		[ComRegisterFunction(), ComVisible(false)]
		private static void RegisterFunction(Type t)
		{
			try {
				Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + t.GUID.ToString("B"), true);
				regKey.CreateSubKey("Control");
				regKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
				regKey.CreateSubKey("MiscStatus").SetValue("", "131457");
				regKey.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(t.Assembly).ToString("B"));
				System.Globalization.CultureInfo objInvariant = System.Globalization.CultureInfo.InvariantCulture;
				Version objVersion = t.Assembly.GetName().Version;
				// The invariant culture keeps the version digits independent of the machine's
				// regional settings.
				regKey.CreateSubKey("Version").SetValue("", objVersion.Major.ToString(objInvariant) + "." + objVersion.Minor.ToString(objInvariant));
				regKey.Close();
			} catch (SecurityException) {
				//'Ignore
			}
		}
		[ComUnregisterFunction(), ComVisible(false)]
		private static void Unregisterfunction(Type t)
		{
			try {
				// DeleteSubKeyTree throws ArgumentException when the key is absent; ignoring it
				// lets unregistering run twice without error.
				Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + t.GUID.ToString("B"));
			} catch (SecurityException) {
				//'Ignore
			} catch (ArgumentException) {
			}
		}

		#endregion COM Registration Methods

		#region IView Implementation

		ViewResult IView.Destroy()
		{
			Cleanup();
			return (ViewResult)DTGGeneralCodes.DTM_PROCESSED;
		}

		ViewResult IView.Hide()
		{
			return (ViewResult)DTGGeneralCodes.DTM_PROCESSED;
		}

		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			try {
				// A zero state carries nothing to act on, so it is reported as processed before
				// any lookup.
				if (lStateInfo == 0) {
					return (ViewResult)DTGGeneralCodes.DTM_PROCESSED;
				}
				//'IMP:If no object is found return
				if (objSvItems == null) {
					return (ViewResult)DTGGeneralCodes.DTM_FAILED;
				}

				// An unknown handle is reported as failed; only the two private release flags lead
				// to any action.
				DTGSVItem objSvItemConnection = objSvItems.GetItemByHandle(lAppletItemHandle);

				if (objSvItemConnection == null) {
					return (ViewResult)DTGGeneralCodes.DTM_FAILED;
				}

				//'called on online change
				switch (objSvItemConnection.ItemName) {
					case "&&private&&PreparetoRelease":
						bool blnPrepareToRelease = false;
						objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoRelease", ref blnPrepareToRelease);
						if (blnPrepareToRelease) {
							// The flag has turned true, so the frame is asked to close this
							// instance by its invoke id.
							objSvItems.CloseActivex(strInvokeID);
						}
						break;
					case "&&private&&PreparetoReleaseComm":
						//This applet item will not be set in case of Online change in the FDT,
						bool blnPrepareToReleaseComm = false;
						objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoReleaseComm", ref blnPrepareToReleaseComm);
						if (blnPrepareToReleaseComm) {
							objSvItems.CloseActivex(strInvokeID);
						}
						break;
				}

				return (ViewResult)DTGGeneralCodes.DTM_PROCESSED;
			} catch (Exception ex) {
				objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Fatal, ex.Message + ex.StackTrace);
				return (ViewResult)DTGGeneralCodes.DTM_PROCESSED;
			}
		}

		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			try {
				bool blnRegItemStatus = true;
				// objSvItems must exist before RegisterFDTItems and the private registrations
				// below can run.
				objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
				dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
				// When called off the UI thread, BeginInvoke queues the event hookup, so it may
				// run after this method returns.
				if (this.InvokeRequired) {
					this.BeginInvoke(new MethodInvoker(RegisterEvent));
				} else {
					RegisterEvent();
				}
				// Returning here skips the private items and the first caption refresh.
				if (objSvItems.RegisterFDTItems() == false) {
					return (ViewResult)DTGGeneralCodes.DTM_FAILED;
				}

				if ((objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.Item) == null)) {
					objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Failed to register the private Applet Item &&private&&PreparetoRelease");
					blnRegItemStatus = false;
				}

				if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Item) == null) {
					objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Failed to register the private Applet Item &&private&&PreparetoReleaseComm");
					blnRegItemStatus = false;
				}
				if (this.InvokeRequired) {
					this.BeginInvoke(new MethodInvoker(RefreshUI));
				} else {
					RefreshUI();
				}
				// If either private item failed to register, the captions are still refreshed, but
				// control falls through and reports failed.
				if (blnRegItemStatus) {
					return (ViewResult)DTGGeneralCodes.DTM_PROCESSED;
				}
				// IMP: Report the error
			} catch (NullReferenceException ex) {
				objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Fatal, ex.Message + ex.StackTrace);
			}
			return (ViewResult)DTGGeneralCodes.DTM_FAILED;
		}

		ViewResult IView.Show()
		{
			return (ViewResult)DTGGeneralCodes.DTM_PROCESSED;
		}

		#endregion IView Implementation

		#region IResource Implementation

		string IResource.GetTextFromResource(string ResourceId)
		{
			if (objAlwaysView == null) {
				return null;
			}
			return objAlwaysView.LoadResString(ResourceId);
		}

		bool IResource.IsLaunchedfromMDI {
			// The value is ignored.
			set { }
		}

		void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
		{
			objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
		}

		void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
		{
		}

		Icon IResource.GetIconFromResource(string ResourceId)
		{
			if (objAlwaysView == null) {
				return null;
			}

			return (Icon)objAlwaysView.LoadResIcon(ResourceId);
		}

		Image IResource.GetImageFromResource(string ResourceId)
		{
			if (objAlwaysView == null) {
				return null;
			}

			return (Image)objAlwaysView.LoadResImage(ResourceId);
		}

		#endregion IResource Implementation
		void IResource.IsLaunchedFromEasySetUp()
		{
		}
		void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
		{
			// Always points to index 11 and reports that this is not the last control; IsError is
			// left as the caller passed it.
			NextControlIndex = 11;
			IsLastControl = false;
		}

		#region ActiveX Implementation

		bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
		{
			try {
				// A null dtm is refused at once.
				if (dtm == null) {
					return false;
				}


				// The as cast gives null when dtm lacks the callback interface; the next call then
				// throws a NullReferenceException, which the catch below logs before returning
				// false.
				objFDTManagerRef = dtm as IFDTManagerCallback;
				bool blnretValue = false;
				//*****************************************************************
				//Fetch the Always View Handle
				//*****************************************************************
				IDTMStartAlwaysCallback objStartObj = objFDTManagerRef.FetchStartAlwaysView();
				objAlwaysView = (IAlwaysView)objStartObj;
				objIView = this;

				// If view registration is refused, Init stops before fetching the applet item
				// manager.
				blnretValue = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
				if (blnretValue == false) {
					DebugTrace.LogError(strComponentName, "Returning since not registered.");
					return false;
				}
				//*****************************************************************
				//Fetch the Shared Variable AppletItemmanger reference from the
				//Always view via DTM
				//*****************************************************************
				objAppManager = objFDTManagerRef.FetchAppletItemmanager();
				GeneralCodes retValue = objAppManager.fncStartFormbyRef(ref objIView, "FEX300PA.EasySetup_Damping");
				if (retValue != GeneralCodes.OK) {
					return false;
				}
				// Storing the id last means it stays unset after any failed step.
				strInvokeID = invokeId;
				return true;
			} catch (NullReferenceException ex) {
				if (objAlwaysView != null) {
					objDTGDebuggerHelper.DTGTraceMessage(objAlwaysView.LoadResString("DTM_DIAGNOSIS"), Severity.Error, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
				}
				objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Exception:" + ex.Message);
				objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Stack Trace :" + ex.StackTrace);
				return false;
			}
		}

		/// <summary>
		/// Closes through the invoke id only when items exist, then cleans up, and reports true in
		/// either case.
		/// </summary>
		bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
		{
			if (objSvItems != null) {
				objSvItems.CloseActivex(strInvokeID);
			}
			Cleanup();
			return true;
		}
		#endregion ActiveX Implementation
		#region Context Help Implementation
		int IContextHelp.ContextHelpID {
			get { return (int)HelpIdDefine.HID_EasySetUp; }
		}

		#endregion Context Help Implementation
		#region Private Subroutines and Functions

		/// <summary>
		/// Reads objAlwaysView, so Init must have run first. The title is built as menu text, " -
		/// ", then online text. Captions come from the same resource ids the designer uses, and the
		/// method runs again on each culture change.
		/// </summary>
		private void RefreshUI()
		{
			//Set title
			lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP_MENU") + " - " + objAlwaysView.LoadResString("FEX_Online");
			//Captions
			dtgLTUDamping.CaptionLabel = objAlwaysView.LoadResString("FEX_Damping");
			dtgLTUMin.CaptionLabel = objAlwaysView.LoadResString("FEX_Min");
			dtgLTUMax.CaptionLabel = objAlwaysView.LoadResString("FEX_Max");
		}

		private void RegisterEvent()
		{
			// Cleanup detaches this handler before objAlwaysView is cleared.
			objAlwaysView.CultureChanged += objAlwaysView_CultureChanged;
		}

		private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
		{
			//refresh the UI.
			RefreshUI();
		}

		/// <summary>
		/// Order matters: the item handler unregisters first, then the view is unregistered from
		/// the manager and the items are disposed. The culture handler is removed while
		/// objAlwaysView is still set. The finally block repeats the item teardown only if
		/// objSvItems is still set, which happens when an exception stops the try block before that
		/// step.
		/// </summary>
		private void Cleanup()
		{
			try {

				if (blnDisposed) {
					return;
				}
				if (dtgCtrlItemHandler1 != null)
					dtgCtrlItemHandler1.UnRegister();
				if (objSvItems != null) {

					objSvItems.AppletItemManager.fncUnRegisterView(this);
					objSvItems.Dispose();
					objSvItems = null;
				}


				objFDTManagerRef = null;

				if (objAlwaysView != null) {
					objAlwaysView.CultureChanged -= objAlwaysView_CultureChanged;
				}
				objAlwaysView = null;


				dtgCtrlItemHandler1 = null;

				blnDisposed = true;
			} catch (NullReferenceException ex) {
				objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Fatal, "Exception:" + ex.Message + ex.StackTrace);
			} finally {
				if (objSvItems != null) {
					objSvItems.AppletItemManager.fncUnRegisterView(this);
					objSvItems.Dispose();
					objSvItems = null;
				}
			}
		}

		private void onHelpRequested(System.Object sender, HelpEventArgs hlpevent)
		{
			// The help file name comes from the shared items and the language code from the always
			// view's country code, converted to an int.
			string HelpPath = objSvItems.FetchHelpFileName();
			objHelp.ShowHelp(this, System.Convert.ToInt32(objAlwaysView.GetCountryCode), HelpPath);

		}
		#endregion Private Subroutines and Functions
	}
}
