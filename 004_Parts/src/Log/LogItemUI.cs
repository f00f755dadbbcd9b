/*
 * Dialog that lists a LogItem's properties in a PropertyGrid and, only when the item carries an
 * exception, shows a button that opens it in ExceptionExplorer; Close ends the dialog with OK.
 */
using System;
using System.Windows.Forms;
using Parts.Diagnostics;

namespace Parts.Log
{
    public partial class LogItemUI : Form
    {
        private LogItem item;

        public LogItemUI(LogItem item)
        {
            InitializeComponent();
            this.item = item;
            grid.SelectedObject = this.item;

            // The button's state is set once here and does not follow later changes to Ex.
            if (this.item.Ex == null)
            {
                myShowExceptionBtn.Enabled = false;
                myShowExceptionBtn.Visible = false;
            }
            else
            {
                myShowExceptionBtn.Enabled = true;
                myShowExceptionBtn.Visible = true;
            }
        }

        private void myShowExceptionBtn_Click(object sender, EventArgs e)
        {
            if (item.Ex != null)
                ExceptionExplorer.ShowDialog(item.Ex);
        }

        private void grid_Click(object sender, EventArgs e)
        {

        }
    }
}
