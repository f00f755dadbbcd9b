using System;
using System.Drawing;
using System.Windows.Forms;

namespace Parts.Diagnostics
{
    /// <summary>
    /// A window that shows an object's properties in a property grid.
    /// </summary>
    public class ObjectBrowserForm : Form
    {
        PropertyGrid grid = new PropertyGrid();

        public ObjectBrowserForm(object o)
        {
            Text = o == null ? "null" : o.GetType().FullName;
            ClientSize = new Size(480, 560);
            grid.Dock = DockStyle.Fill;
            grid.SelectedObject = o;
            Controls.Add(grid);
        }
    }
}
