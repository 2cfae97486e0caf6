// Stand-in for the tree view of the WinForms control suite (Telerik.WinControls.UI, with its root
// element from Telerik.WinControls): a Windows Forms TreeView that holds RadTreeNode objects.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>
    /// The root element of a control: carries the control's border thickness.
    /// </summary>
    public class RadElement
    {
        #region Fields
        /// <summary>
        /// The tree whose border this element draws.
        /// </summary>
        private readonly TreeView objOwner;
        /// <summary>
        /// The border thickness last set.
        /// </summary>
        private Padding objBorderThickness;
        #endregion

        /// <summary>
        /// Creates the root element of the given tree.
        /// </summary>
        internal RadElement(TreeView owner)
        {
            objOwner = owner;
        }

        /// <summary>
        /// The border thickness; any thickness above zero gives the control a single border.
        /// </summary>
        public Padding BorderThickness
        {
            get { return objBorderThickness; }
            set
            {
                objBorderThickness = value;
                objOwner.BorderStyle = value.All == 0 ? BorderStyle.None : BorderStyle.FixedSingle;
            }
        }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A tree of RadTreeNode objects. Selection and clicks raise the Windows Forms TreeView events
    /// (AfterSelect, NodeMouseClick ...).
    /// </summary>
    public class RadTreeView : TreeView, ISupportInitialize
    {
        #region Fields
        /// <summary>
        /// The typed top-level nodes; they mirror the base TreeView's nodes.
        /// </summary>
        private readonly RadTreeNodeCollection objNodes;
        /// <summary>
        /// The root element that carries the border.
        /// </summary>
        private readonly RadElement objRootElement;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates an empty tree. A transparent back colour is allowed, as the Designer code sets it.
        /// </summary>
        public RadTreeView()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            objNodes = new RadTreeNodeCollection(base.Nodes);
            objRootElement = new RadElement(this);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The top-level nodes.
        /// </summary>
        public new RadTreeNodeCollection Nodes
        {
            get { return objNodes; }
        }

        /// <summary>
        /// The selected node, or null.
        /// </summary>
        public new RadTreeNode SelectedNode
        {
            get { return (RadTreeNode)base.SelectedNode; }
            set { base.SelectedNode = value; }
        }

        /// <summary>
        /// The root element of the control.
        /// </summary>
        public RadElement RootElement
        {
            get { return objRootElement; }
        }

        /// <summary>
        /// Whether the tree offers a context menu of its own; the stand-in has none, so the flag
        /// is only kept for the Designer code.
        /// </summary>
        public bool AllowDefaultContextMenu { get; set; }

        /// <summary>
        /// The name of the visual theme, kept for the Designer code; the stand-in draws with the
        /// system look whatever the name.
        /// </summary>
        public string ThemeName { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Redraws the tree, so that changed node fonts show at once.
        /// </summary>
        public void InvalidateLayout()
        {
            Invalidate();
        }

        /// <summary>
        /// Holds back drawing while the Designer code sets the tree up.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        /// <summary>
        /// Draws the tree again once the Designer code is done.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            EndUpdate();
        }
        #endregion
    }

    /// <summary>
    /// Mouse event data that also names the tree node under the mouse.
    /// </summary>
    public class RadTreeViewMouseEventArgs : MouseEventArgs
    {
        /// <summary>
        /// Creates the data for a click of the given button on the given node.
        /// </summary>
        public RadTreeViewMouseEventArgs(RadTreeNode node, MouseEventArgs e)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            Node = node;
        }

        /// <summary>
        /// The node under the mouse.
        /// </summary>
        public RadTreeNode Node { get; private set; }
    }
}
