// Stand-in for the DTM500 framework's generic DTM, the object an FDT frame creates: it reads DTM.XML,
// creates the applet item manager, the device stand-in and the DTM's start-always class, opens the
// DTM's views, and hands the frame's connect, language, user level, lock and data calls on to them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    internal sealed class GenericDtm : IDtm, IFDTManagerCallback
    {
        #region Fields

        internal readonly DtmData objData;
        internal readonly Device objDevice;
        internal readonly AppletItemManager objManager;
        internal readonly List<DTGMenu> lstMenus = new List<DTGMenu>();
        internal readonly Dictionary<string, Control> dicViews = new Dictionary<string, Control>();
        internal readonly List<string> lstEvents = new List<string>();
        private IDTMStartAlwaysCallback objStartAlways;
        private Assembly objDtmAssembly;
        private int intNextInvokeId = 1;

        #endregion

        /// <summary>Raised with a view's invoke id when the DTM asks the frame to close it.</summary>
        internal event Action<string> ViewClosed;

        /// <summary>
        /// Raised with the operation, the view it names and the invoke id when the DTM writes a
        /// request to the frame into its FDT operation item.
        /// </summary>
        internal event Action<string, string, string> FrameRequest;

        internal GenericDtm(string strDtmXmlPath)
        {
            objData = DtmData.Load(strDtmXmlPath);
            ResourceServer.strDirectory = objData.strDirectory;
            objDevice = new Device(objData);
            objManager = new AppletItemManager(objData, objDevice, this);
            objManager.ValueChanged += Manager_ValueChanged;
        }

        #region Start

        /// <summary>
        /// Creates the start-always class that DTM.XML names (its assembly lies beside DTM.XML and is
        /// named after the class's first namespace), initialises it and registers it as a view.
        /// </summary>
        internal bool Initialize()
        {
            string strAssembly = objData.strStartAlwaysClass.Split('.')[0];
            objDtmAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(objA => objA.GetName().Name == strAssembly)
                ?? Assembly.LoadFrom(Path.Combine(objData.strDirectory, strAssembly + ".dll"));
            objStartAlways = (IDTMStartAlwaysCallback)Activator.CreateInstance(objDtmAssembly.GetType(objData.strStartAlwaysClass, true));
            if (!objStartAlways.Initialize(this))
            {
                return false;
            }
            IView objView = (IView)objStartAlways;
            return objView.SetAppletItemManagRef(objManager.RegisterView(objView), objManager) == ViewResult.Success;
        }

        internal IDTMStartAlwaysCallback StartAlways
        {
            get { return objStartAlways; }
        }

        #endregion

        #region Frame calls

        internal void Connect(bool blnConnect)
        {
            SetPrivate("&&private&&Connect", blnConnect ? (double)ConnectState.Connected : (double)ConnectState.Disconnected);
            SetPrivate("&&Menu_State&&Connect", blnConnect ? 2.0 : 0.0);
        }

        internal void SetLanguage(int intCountryCode)
        {
            SetPrivate("&&private&&CountryCode", intCountryCode);
        }

        internal void SetUserLevel(SV4USER enmLevel)
        {
            SetPrivate("&&private&&UserLevel", (double)enmLevel);
        }

        internal void SetLocked(bool blnLocked)
        {
            SetPrivate("&&private_Fdt&&Locked", blnLocked);
        }

        private void SetPrivate(string strName, object objValue)
        {
            objManager.SetValue(objManager.GetItem(strName), objValue, false);
        }

        /// <summary>
        /// Creates a view class of the DTM and starts it through IDtmActiveXControl.Init; null when
        /// the view refuses.
        /// </summary>
        internal Control OpenView(string strClass)
        {
            Control objView = (Control)Activator.CreateInstance(objDtmAssembly.GetType(strClass, true));
            string strInvokeId = "View" + intNextInvokeId++;
            dicViews[strInvokeId] = objView;
            if (!((IDtmActiveXControl)objView).Init(strInvokeId, strClass, this))
            {
                dicViews.Remove(strInvokeId);
                return null;
            }
            return objView;
        }

        internal void CloseView(string strInvokeId)
        {
            if (strInvokeId != null && dicViews.Remove(strInvokeId) && ViewClosed != null)
            {
                ViewClosed(strInvokeId);
            }
        }

        /// <summary>
        /// Hands a request written to the FDT operation item to the frame with the view and the
        /// invoke id written beside it, then clears the item, so that the same request written
        /// again is a new one.
        /// </summary>
        private void Manager_ValueChanged(AppletItem objItem, bool blnShadow)
        {
            string strOperation = objItem.objValue as string;
            if (blnShadow || objItem.Name != "&&private_FDT&&FDT_Operation" || string.IsNullOrEmpty(strOperation))
            {
                return;
            }
            if (FrameRequest != null)
            {
                FrameRequest(strOperation, (string)objManager.GetItem("&&private_FDT&&ActiveX_Viewname").objValue, (string)objManager.GetItem("&&private_FDT&&FDT_InvokeId").objValue);
            }
            SetPrivate(objItem.Name, string.Empty);
        }

        #endregion

        #region IFDTManagerCallback

        public IAppletItemManager FetchAppletItemmanager()
        {
            return objManager;
        }

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return objStartAlways;
        }

        /// <summary>
        /// Registers a view at the applet item manager and hands it the manager and its handle.
        /// </summary>
        public bool InvokeSVAppletRegisterView(ref IView p0, string p1, string p2)
        {
            if (p0 == null)
            {
                return false;
            }
            return p0.SetAppletItemManagRef(objManager.RegisterView(p0), objManager) == ViewResult.Success;
        }

        /// <summary>
        /// Runs the requested sequence; true when it ran.
        /// </summary>
        public bool NormalSequenceRequest(string p0, string p1)
        {
            lstEvents.Add("Sequence request " + p1);
            return objManager.RunSequence(p1) == GeneralCodes.OK;
        }

        public void OnItemListChanged(ItemListtype p0)
        {
            lstEvents.Add("Item list changed " + p0);
        }

        public void ProcessAuditTrailVariableEvent(string p0, string p1, string p2)
        {
            lstEvents.Add("Audit trail " + p0 + ": " + p1 + " -> " + p2);
        }

        public void ReleaseStartAlwaysViewRef()
        {
            objStartAlways = null;
        }

        #endregion
    }
}
