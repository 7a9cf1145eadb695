// Stand-in for the tree-view library: the framework's TreeView and TreeNode do the work.
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadTreeView : TreeView
    {
    }

    public class RadTreeNode : TreeNode
    {
        public TreeNodeCollection Nodes
        {
            get { return ChildNodes; }
        }
    }
}
