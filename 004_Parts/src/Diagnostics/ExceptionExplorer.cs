using System;
using System.Windows.Forms;

namespace Parts.Diagnostics
{
    /// <summary>A dialog that shows an exception and its inner exceptions as a tree, with the details of the selected one.</summary>
    public class ExceptionExplorer : Form
    {
        private TreeView tree = new TreeView();
        private TextBox details = new TextBox();

        public ExceptionExplorer(Exception e)
        {
            Text = "Exception: " + (e == null ? "" : e.GetType().Name);
            Size = new System.Drawing.Size(640, 480);
            tree.Dock = DockStyle.Left;
            tree.Width = 220;
            details.Multiline = true;
            details.ReadOnly = true;
            details.ScrollBars = ScrollBars.Both;
            details.Dock = DockStyle.Fill;
            Controls.Add(details);
            Controls.Add(tree);
            tree.AfterSelect += delegate(object s, TreeViewEventArgs a)
            {
                details.Text = a.Node.Tag == null ? "" : a.Node.Tag.ToString().Replace("\n", Environment.NewLine);
            };
            TreeNodeCollection nodes = tree.Nodes;
            for (Exception x = e; x != null; x = x.InnerException)
            {
                TreeNode n = new TreeNode(x.GetType().Name + ": " + x.Message);
                n.Tag = x;
                nodes.Add(n);
                nodes = n.Nodes;
            }
            tree.ExpandAll();
            if (tree.Nodes.Count > 0)
                tree.SelectedNode = tree.Nodes[0];
        }

        public static DialogResult ShowDialog(Exception e)
        {
            using (ExceptionExplorer x = new ExceptionExplorer(e))
                return x.ShowDialog();
        }
    }
}
