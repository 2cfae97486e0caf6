// Stand-in for the tree node and node collection of the WinForms control suite (Telerik.WinControls.UI):
// a Windows Forms TreeNode whose child list is typed and kept in step with the TreeNode's own nodes.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A node of a RadTreeView: text, tag, font, level and child nodes.
    /// </summary>
    public class RadTreeNode : TreeNode
    {
        #region Fields
        /// <summary>
        /// The typed child nodes; they mirror the base TreeNode's nodes.
        /// </summary>
        private readonly RadTreeNodeCollection objNodes;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a node without text.
        /// </summary>
        public RadTreeNode()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Creates a node that shows the given text.
        /// </summary>
        public RadTreeNode(string text)
            : base(text)
        {
            objNodes = new RadTreeNodeCollection(base.Nodes);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The child nodes of this node.
        /// </summary>
        public new RadTreeNodeCollection Nodes
        {
            get { return objNodes; }
        }

        /// <summary>
        /// The font the node is drawn with; null draws it with the tree's font.
        /// </summary>
        public Font Font
        {
            get { return NodeFont; }
            set { NodeFont = value; }
        }

        /// <summary>
        /// Whether the node is the tree's selected node; setting it true selects the node.
        /// </summary>
        public bool Selected
        {
            get { return IsSelected; }
            set
            {
                if (TreeView == null)
                    return;
                if (value)
                    TreeView.SelectedNode = this;
                else if (IsSelected)
                    TreeView.SelectedNode = null;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the ancestor of this node that stands at the given level (0 is the top level),
        /// this node itself for its own level, or null when there is no such node.
        /// </summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            TreeNode objNode = this;
            while (objNode != null && objNode.Level > depth)
                objNode = objNode.Parent;
            return objNode != null && objNode.Level == depth ? (RadTreeNode)objNode : null;
        }
        #endregion
    }

    /// <summary>
    /// The typed node list of a RadTreeView or RadTreeNode; every change is made on the Windows
    /// Forms node list it mirrors, so the tree shows what the list holds.
    /// </summary>
    public class RadTreeNodeCollection : Collection<RadTreeNode>
    {
        #region Fields
        /// <summary>
        /// The Windows Forms node list this list mirrors.
        /// </summary>
        private readonly TreeNodeCollection objTreeNodes;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a list that mirrors the given Windows Forms node list.
        /// </summary>
        internal RadTreeNodeCollection(TreeNodeCollection treeNodes)
        {
            objTreeNodes = treeNodes;
        }
        #endregion

        #region Collection changes
        /// <summary>
        /// Inserts the node here and in the mirrored list.
        /// </summary>
        protected override void InsertItem(int index, RadTreeNode item)
        {
            base.InsertItem(index, item);
            objTreeNodes.Insert(index, item);
        }

        /// <summary>
        /// Replaces the node here and in the mirrored list.
        /// </summary>
        protected override void SetItem(int index, RadTreeNode item)
        {
            base.SetItem(index, item);
            objTreeNodes.RemoveAt(index);
            objTreeNodes.Insert(index, item);
        }

        /// <summary>
        /// Removes the node here and from the mirrored list.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            objTreeNodes.RemoveAt(index);
        }

        /// <summary>
        /// Removes every node here and from the mirrored list.
        /// </summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            objTreeNodes.Clear();
        }
        #endregion
    }
}
