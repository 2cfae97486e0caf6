using System;
using System.Drawing;
using System.Windows.Forms;
namespace Telerik.WinControls
{
    // real Telerik: RadTreeView.RootElement is a RootRadElement (namespace Telerik.WinControls)
    public partial class RadElement { public System.Windows.Forms.Padding BorderThickness { get; set; } }
}
namespace Telerik.WinControls.UI
{
    public partial class RadTreeView : Control { }
    public partial class RadTreeNode { public RadTreeNode() { } public RadTreeNode(string text) { } }
    public partial class RadTreeViewMouseEventArgs : MouseEventArgs { public RadTreeViewMouseEventArgs() : base(MouseButtons.None, 0, 0, 0, 0) { } }
}
namespace Telerik.WinControls.UI
{
    public partial class RadTreeNodeCollection : System.Collections.ObjectModel.Collection<RadTreeNode> { }
    public partial class RadTreeView
    {
        public RadTreeNodeCollection Nodes { get; set; }
        public Telerik.WinControls.RadElement RootElement { get; set; }
        public RadTreeNode SelectedNode { get; set; }
    }
    public partial class RadTreeNode
    {
        public RadTreeNodeCollection Nodes { get; set; }
        public int Level { get; set; }
        public object Tag { get; set; }
        public Font Font { get; set; }
        public string Text { get; set; }
        public RadTreeNode GetParentByDepth(int depth) { return default(RadTreeNode); }
    }
    public partial class RadTreeViewMouseEventArgs { public RadTreeNode Node { get; set; } }
}
namespace Telerik.WinControls.UI
{
    public partial class RadTreeNode
    {
        public bool Selected { get; set; }  
    }
    public partial class RadTreeView
    {
        public bool AllowDefaultContextMenu { get; set; }  
        public void ExpandAll() { }  
        public void InvalidateLayout() { }  
        public bool ShowLines { get; set; }  
        public string ThemeName { get; set; }  
    }
}