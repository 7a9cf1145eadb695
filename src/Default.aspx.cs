/*
 * Fills two Telerik tree views on the page with the same content: an expanded root holding 499
 * numbered children. Page_Load builds them only on the first request, and CreateNodes calls
 * CreateNode for each child.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

public partial class _Default : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected RadTreeView oTree;
    protected RadTreeView oTree1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            CreateNodes();
        }
    }

    private void CreateNodes()
    {
        RadTreeNode node = new RadTreeNode();
        node.Text = "Root";
        node.Value = "0";
        node.Expanded = true;

        // i runs from 1 to 499, giving 499 children, "Node #1" through "Node #499".
        for (int i = 1; i < 500; i++)
        {
            node.Nodes.Add(CreateNode(i.ToString()));
        }

        oTree.Nodes.Add(node);

        RadTreeNode node1 = new RadTreeNode();
        node1.Text = "Root";
        node1.Value = "0";
        node1.Expanded = true;

        // The second tree gets its own new node objects with the same text and values.
        for (int i = 1; i < 500; i++)
        {
            node1.Nodes.Add(CreateNode(i.ToString()));
        }

        oTree1.Nodes.Add(node1);

    }

    /// <summary>
    /// For example, "7" gives the text "Node #7" and the value "7".
    /// </summary>
    private RadTreeNode CreateNode(string sID)
    {
        RadTreeNode node = new RadTreeNode();
        node.Text = "Node #"+sID;
        node.Value = sID;
        return node;
    }

}
