using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using Telerik.WinControls.UI;
using System.Drawing;
using System.Text;

namespace FEX300PA
{
    /// <summary>
    /// Contains Property and Methods Specific to Project
    /// </summary>
    public sealed class FEXHelper
    {
        /// <summary>
        /// Used as the source name when errors are reported through objDlg.
        /// </summary>
        static string strComponentName = "FEX Helper";
        /// <summary>
        /// Culture used by PutItemValue for every value conversion, so text values are parsed with
        /// the user's decimal and list separators.
        /// </summary>
        internal static CultureInfo objCulture = CultureInfo.CurrentCulture;
        /// <summary>
        /// Re-read from objAlwaysView at the start of every item method, so objAlwaysView must be
        /// assigned before any of them is called.
        /// </summary>
        static IAppletItemManager objAppletItemManager = null;
        public static IAlwaysView objAlwaysView = null;
        public static IDlg objDlg = null;
        /// <summary>
        /// Supplies the menu data that FillTree walks; it must be assigned before MakeTree is
        /// called.
        /// </summary>
        public static DTGSVItems objSvItems = null;
        private FEXHelper()
        {
            //cannot instantiate
        }

        /// <summary>
        /// Gets Item's value which is in Boolean Format
        /// </summary>
        /// <param name="strObjectName"></param>
        /// <param name="blnResult"></param>
        /// <returns></returns>
        internal static GeneralCodes GetItemBooleanValue(string strObjectName, bool shadow, out bool blnResult)
        {
            int intHandle = -1;
            // The manager is fetched on every call rather than cached, so a replaced objAlwaysView
            // takes effect on the next read.
            objAppletItemManager = objAlwaysView.GetIAppletItemManager;
            //Initialize Variables with default Values
            blnResult = false;
            GeneralCodes genCodes = GeneralCodes.Failure;
            //Get Handle
            genCodes = objAppletItemManager.GetItemHandle(strObjectName, out intHandle);
            // The read only runs when the name resolves to a handle; otherwise the lookup's code
            // is returned as it stands.
            if (genCodes == GeneralCodes.OK)
            {
                bool blnValue = false;
                //Read Value
                genCodes = objAppletItemManager.fncGetBoolean(intHandle, ref blnValue, shadow);
                //if everything is fine put the value
                if (genCodes == GeneralCodes.OK)
                    blnResult = blnValue;
            }
            //return the genCodes
            return genCodes;
        }

        /// <summary>
        ///  Gets Item's value which is in Float Format
        /// </summary>
        /// <param name="strObjectName"></param>
        /// <param name="fltResult"></param>
        /// <returns></returns>
        internal static GeneralCodes GetItemFloatValue(string strObjectName, bool shadow, out float fltResult)
        {
            int intHandle = -1;
            // Fetched per call, as in GetItemBooleanValue.
            objAppletItemManager = objAlwaysView.GetIAppletItemManager;
            //Initialize Variables with default Values
            fltResult = 0.0F;
            GeneralCodes genCodes = GeneralCodes.Failure;
            //Get Handle
            genCodes = objAppletItemManager.GetItemHandle(strObjectName, out intHandle);
            if (genCodes == GeneralCodes.OK)
            {
                //Read Value
                float fltValue = 0.0F;
                genCodes = objAppletItemManager.fncGetFloat(intHandle, ref fltValue, shadow);
                //if everything is fine put the value
                if (genCodes == GeneralCodes.OK)
                    fltResult = fltValue;
            }
            //return the genCodes
            return genCodes;
        }

        /// <summary>
        /// Gets Item's Value which is in double Format
        /// </summary>
        /// <param name="strObjectName"></param>
        /// <param name="dblResult"></param>
        /// <returns></returns>
        internal static GeneralCodes GetItemUIntValue(string strObjectName, bool shadow, out double dblResult)
        {
            int intHandle = -1;
            // Fetched per call, as in GetItemBooleanValue.
            objAppletItemManager = objAlwaysView.GetIAppletItemManager;
            //Initialize Variables with default Values
            dblResult = 0.0;
            GeneralCodes genCodes = GeneralCodes.Failure;
            //Get Handle
            genCodes = objAppletItemManager.GetItemHandle(strObjectName, out intHandle);
            if (genCodes == GeneralCodes.OK)
            {
                //Read Value
                double dblValue = 0.0;
                genCodes = objAppletItemManager.fncGetUInt(intHandle, ref dblValue, shadow);
                //if everything is fine put the value
                if (genCodes == GeneralCodes.OK)
                    dblResult = dblValue;
            }
            //return the genCodes
            return genCodes;
        }

        /// <summary>
        /// Gets Item's Value which is in string format
        /// </summary>
        /// <param name="strObjectName"></param>
        /// <param name="strResult"></param>
        /// <returns></returns>
        internal static GeneralCodes GetItemStringValue(string strObjectName, bool shadow, out string strResult)
        {
            int intHandle = -1;
            objAppletItemManager = objAlwaysView.GetIAppletItemManager;
            //Initialize Variables with default Values
            strResult = String.Empty;
            GeneralCodes genCodes = GeneralCodes.Failure;
            //Get Handle
            genCodes = objAppletItemManager.GetItemHandle(strObjectName, out intHandle);
            if (genCodes == GeneralCodes.OK)
            {
                //Read Value
                string strValue = String.Empty;
                genCodes = objAppletItemManager.fncGetString(intHandle, ref strValue, shadow);
                //if everything is fine put the value
                if (genCodes == GeneralCodes.OK)
                    strResult = strValue;
            }
            //return the genCodes
            return genCodes;
        }

        /// <summary>
        /// Gets Item's Value which is in array format
        /// </summary>
        /// <param name="strObjectName"></param>
        /// <param name="arrintResult"></param>
        /// <returns></returns>
        internal static GeneralCodes GetItemOctetsValue(string strObjectName, bool shadow, ref int[] arrintResult)
        {
            int intHandle = -1;
            // Fetched per call, as in GetItemBooleanValue.
            objAppletItemManager = objAlwaysView.GetIAppletItemManager;
            // Unlike the other readers, the array is passed by ref and not reset, so on failure
            // the caller's array keeps whatever it held before.
            GeneralCodes genCodes = GeneralCodes.Failure;
            //Get Handle
            genCodes = objAppletItemManager.GetItemHandle(strObjectName, out intHandle);
            if (genCodes == GeneralCodes.OK)
            {              
                genCodes = objAppletItemManager.fncGetOctets(intHandle, ref arrintResult, shadow);
            }
            return genCodes;
        }

        /// <summary>
        /// Puts Item's Value
        /// </summary>
        /// <param name="strObjectName"></param>
        /// <param name="value"></param>
        /// <param name="dtType"></param>
        /// <returns></returns>
        internal static GeneralCodes PutItemValue(string strObjectName, object value, DataType dtType)
        {
            // Conversion errors such as a non-numeric string for FLOAT are caught below and
            // reported as Failure instead of being thrown.
            try
            {
                int intHandle = -1;
                objAppletItemManager = objAlwaysView.GetIAppletItemManager;
                //Initialize Variables with default Values
                GeneralCodes genCodes = GeneralCodes.Failure;
                //Get Handle
                genCodes = objAppletItemManager.GetItemHandle(strObjectName, out intHandle);
                if (genCodes == GeneralCodes.OK)
                {
                    // Any data type not listed writes nothing and returns the handle lookup's
                    // code, OK.
                    switch (dtType)
                    {
                        case DataType.Boolean:
                            // Conversion uses objCulture, so "1,5" becomes 1.5 as a float under a
                            // culture that uses a comma as the decimal separator.
                            genCodes = objAppletItemManager.fncPutBooleanValue(intHandle, Convert.ToBoolean(value, objCulture));
                            break;
                        case DataType.Float:
                            genCodes = objAppletItemManager.fncPutFloatValue(intHandle, Convert.ToSingle(value, objCulture));
                            break;
                        case DataType.UInt:
                            // Integer values are converted to double because the unsigned writer
                            // takes a double.
                            genCodes = objAppletItemManager.fncPutUIntValue(intHandle, Convert.ToDouble(value, objCulture));
                            break;
                        case DataType.String:
                            genCodes = objAppletItemManager.fncPutStringValue(intHandle, Convert.ToString(value, objCulture));
                            break;
                        default:
                            break;
                    }
                }
                //return the genCodes
                return genCodes;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError("FEXHelper", "Exception Occured in PutItemValue :" + ex.Message);
                DebugTrace.LogError("FEXHelper", "Stack Trace :" + ex.StackTrace);
                return GeneralCodes.Failure;
            }
        }

        /// <summary>
        /// Creates Tree for the Project in Parameters View
        /// </summary>
        /// <param name="radTreeView"></param>
        /// <param name="rootName"></param>
        internal static void MakeTree(ref RadTreeView radTreeView, string rootName)
        {
            //1. Chk for null reference of tree view
            if (radTreeView == null)
                return;
            //2.Chk if parameter is  null
            if (String.IsNullOrEmpty(rootName))
                return;
            //3.Creates root Node
            RadTreeNode rootNode = new RadTreeNode(objAlwaysView.LoadResString(rootName));
            // FillTree writes the root's function name into this through the ref parameter.
            string sFunc = string.Empty;
            //FillIn The Node.
            FillTree(rootNode, rootName, ref sFunc);
            // The Tag is set only after FillTree returns, so leaves directly under the root copy a
            // null Tag; TreeMouseClick relies on that null to look up this Tag from an ancestor.
            rootNode.Tag = sFunc;
            //Add It to the tree
            radTreeView.Nodes.Add(rootNode);
        }

        /// <summary>
        /// Method for filling the tree
        /// private Recursive Method
        /// </summary>
        /// <param name="objTnode"></param>
        /// <param name="strParam"></param>
        private static void FillTree(RadTreeNode objTnode, string strParam, ref string sFunc)
        {
            try
            {
                // Recursive: each section that is itself a menu gets its own call, so the depth of
                // the tree follows the depth of the menu data.
                System.Collections.Hashtable hash = new System.Collections.Hashtable();
                string sSections = string.Empty;
                // Missing keys or a missing objSvItems end up in the NullReferenceException
                // handler, which leaves the node with whatever children were already added.
                hash = objSvItems.GetNormalMenuData(strParam);
                sSections = hash["Sections"].ToString();
                sFunc = hash["FunctionName"].ToString();
                //SplitString
                string[] strArraySections = sSections.Trim().Split(new char[] { ',' });

                // Keeps only the text after the last dot: "A.B.Show" becomes "Show", and a name
                // without a dot stays whole because LastIndexOf returns -1.
                if (!string.IsNullOrEmpty(sFunc.Trim()))
                    sFunc = sFunc.Substring(sFunc.LastIndexOf('.') + 1);

                foreach (string strNode in strArraySections)
                {
                    if (!String.IsNullOrEmpty(strNode.Trim()))
                        //Check if it is a Node or leafe
                        if (!objSvItems.CheckForMenuItem(strNode))
                        {
                            //if it is a leafe i.e u cannot go further down this branch
                            RadTreeNode objTn = new RadTreeNode();
                            objTn.Text = objAlwaysView.LoadResString(strNode);
                            // A leaf inherits its parent's Tag, so a click on it resolves to the
                            // parent's method.
                            objTn.Tag = objTnode.Tag;//method name stored earlier
                            objTnode.Nodes.Add(objTn);
                        }
                        else
                        {
                            //if it is a Node.
                            RadTreeNode objTn = new RadTreeNode(objAlwaysView.LoadResString(strNode));
                            //dummy param
                            string sFuncL = string.Empty;
                            // A submenu node is tagged with its own section name, and its leaves
                            // copy that name; the function name returned by the recursive call is
                            // discarded.
                            objTn.Tag = strNode;
                            FillTree(objTn, strNode, ref sFuncL);
                            objTnode.Nodes.Add(objTn);
                        }
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("FEXHelper", "Exception Occured in FillTree :" + ex.Message);
                DebugTrace.LogError("FEXHelper", "Stack Trace :" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Gets The Text Specific To ResourceID
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        internal static string GetTextFromResource(string ResourceId)
        {
            // Returns null, not an empty string, when no view is set or the id is empty; callers
            // must handle null.
            if (objAlwaysView == null)
            {
                return null;
            }
            else
            {
                if (string.IsNullOrEmpty(ResourceId))
                    return null;
                else
                    return objAlwaysView.LoadResString(ResourceId);
            }
        }

        /// <summary>
        /// Resets this node and all its descendants to the regular style, so only one node stays
        /// bold after a click.
        /// </summary>
        internal static void UnboldTreeNode(RadTreeNode radTreeNode, Font font)
        {
            radTreeNode.Font = new Font(font, FontStyle.Regular);
            foreach (RadTreeNode rtn in radTreeNode.Nodes)
            {
                // Nodes with children recurse, which also resets their own font at the top of the
                // call.
                if (rtn.Nodes.Count > 0)
                    UnboldTreeNode(rtn, font);
                else
                    rtn.Font = new Font(font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Method which handles mouse click on Tree Nodes
        /// </summary>
        /// <param name="nodeInfo"></param>
        internal static string TreeMouseClick(RadTreeViewMouseEventArgs nodeInfo, ref RadTreeView radTreeView, Font font)
        {
            // Only nodes whose children are all leaves can be selected; a click on a deeper node
            // returns an empty string and changes nothing.
            try
            {

                //check if it is a leafe or a Node
                if (nodeInfo.Node.Nodes.Count > 0)
                {
                    //if it is a node then chk for further node's existance
                    foreach (RadTreeNode rtn in nodeInfo.Node.Nodes)
                        if (rtn.Nodes.Count > 0)
                            return string.Empty;
                }
                //i.e the selection is a leafe set the node to bold
                UnboldTreeNode(radTreeView.Nodes[0], font);
                string sSelectedMethod = string.Empty;
                Boolean isLeafe = false;
                //check if it is a Root Node
                if (nodeInfo.Node.Tag == null)
                {
                    //if it is a root node then
                    if (nodeInfo.Node.Level == 1)
                    {
                        // At level 1 the clicked node itself is selected and bolded, while the
                        // method name still comes from the ancestor's Tag.
                        radTreeView.SelectedNode = nodeInfo.Node;
                        nodeInfo.Node.Font = new Font(font, FontStyle.Bold);
                        sSelectedMethod = nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Tag.ToString();
                        isLeafe = true;
                    }
                    else
                    {
                        // Deeper nodes with a null Tag move the selection and the bolding to the
                        // ancestor.
                        radTreeView.SelectedNode = nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1);
                        nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);
                        sSelectedMethod = nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Tag.ToString();
                        isLeafe = true;

                    }
                }
                // Nodes with a Tag return that Tag as the method name and are bolded themselves.
                if (!isLeafe)
                {
                    Font boldFont = new Font(font, FontStyle.Bold);
                    nodeInfo.Node.Font = boldFont;
                    sSelectedMethod = nodeInfo.Node.Tag.ToString();
                }
                // The layout is invalidated so the font changes are redrawn at once.
                radTreeView.InvalidateLayout();
                return sSelectedMethod;

            }
            catch (NullReferenceException ex)
            {
                // A node without the expected parent or Tag is reported at debug level and yields
                // an empty string.
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, ex.Message + ex.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// Hides Menu Items and Buttons In Case Of MDI View
        /// </summary>
        /// <param name="dtgHeaderBar1"></param>
        internal static void HideButtonsInCaseOfMDIView(ref DTGHeaderBar dtgHeaderBar1)
        {
            dtgHeaderBar1.EnableIdentificationButton = false;
            dtgHeaderBar1.ShowOnlyToolBar = true;
            dtgHeaderBar1.CheckNavigationButton = false;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
            // The menu strip's items are removed, not just hidden, so they are gone for the life
            // of this header bar.
            dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
            dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
            dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
            dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            dtgHeaderBar1.VisibleButtonFromDevice = false;
            dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            dtgHeaderBar1.VisibleButtonToDevice = false;
            dtgHeaderBar1.VisibleSepratorFirst = false;
            dtgHeaderBar1.VisibleSepratorSecond = false;

        }

        /// <summary>
        /// Hides The Toolbar And Menu Related Items.
        /// </summary>
        /// <param name="dtgHeaderBar1"></param>
        internal static bool HideToolbarITems(ref DTGHeaderBar dtgHeaderBar1)
        {
            // Returns false if any member of the header bar is null; items set before that point
            // stay hidden.
            try
            {
                dtgHeaderBar1.EnableButtonDataBase = false;
                dtgHeaderBar1.EnableButtonDevice = false;
                dtgHeaderBar1.VisibleButtonNew = false;
                dtgHeaderBar1.EnableButtonOptions = false;
                dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
                dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
                dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
                dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;

                dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
                dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
                dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
                dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
                dtgHeaderBar1.VisibleButtonDataBase = false;
                dtgHeaderBar1.VisibleButtonDevice = false;
                return true;
            }
            catch (NullReferenceException ex)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, ex.Message + ex.StackTrace);
                return false;
            }
        }
        #region Common Methods
        /// <summary>
        /// Procedure to Print the form.
        /// </summary>
        /// <param name="objAppManager"></param>
        internal static void Print(IAppletItemManager objAppManager)
        {
            GeneralCodes genCode = GeneralCodes.Failure;
            IView objView = new DTMPrintView();
            // The view is shown only when the manager accepts its registration; a failed
            // registration is dropped silently.
            genCode = objAppManager.fncRegisterView(objView);
            if (genCode == GeneralCodes.OK)
            {
                objView.Show();
            }
        }
        /// <summary>
        /// Strips Nulls,Whitespaces and Special Character like Int To str Conversion
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        internal static string StripASCIIZeros(String strData)
        {
            try
            {
                // Null or empty input returns an empty string.
                string strDesc = String.Empty;
                System.Text.StringBuilder strBuffer = new System.Text.StringBuilder(strDesc);
                if (!String.IsNullOrEmpty(strData))
                {
                    char[] ch_char = strData.ToCharArray();
                    // The ASCII encoder turns each non-ASCII character into '?', so only '\0'
                    // characters give a zero byte and only those are dropped.
                    byte[] bytes = Encoding.ASCII.GetBytes(strData);
                    // The index walks chars and bytes together; "AB\0\0 " keeps "AB " and the trim
                    // below gives "AB".
                    for (int i = 0; i < ch_char.Length; i++)
                    {
                        if (bytes[i] != 0)
                            strBuffer.Append(ch_char[i]);
                    }
                    strDesc = strBuffer.ToString();
                    // Leading and trailing whitespace is removed after the nulls, so padding that
                    // nulls had hidden between spaces is also removed.
                    strDesc = strDesc.TrimStart().TrimEnd();
                }
                return strDesc;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("FEXHelper", "Exception in StripZeros: " + ex.Message);
                DebugTrace.LogError("FEXHelper", "Exception Trace: " + ex.StackTrace);
                return "";
            }
            catch (IndexOutOfRangeException ex)
            {
                DebugTrace.LogError("FEXHelper", "Exception in StripZeros: " + ex.Message);
                DebugTrace.LogError("FEXHelper", "Exception Trace: " + ex.StackTrace);
                return "";
            }
        }
        #endregion


    }
}
