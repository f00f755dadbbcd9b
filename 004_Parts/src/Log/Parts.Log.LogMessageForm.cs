/*
 * Shows a message string in a scrollable multiline text box; the Close button closes the form.
 */
using System;
using System.Windows.Forms;

namespace Parts.Log {
  public partial class LogMsgForm : Form {
    public LogMsgForm(string msg) {
      InitializeComponent();
      myMessage.Text = msg;
    }

    private void myCloseBtn_Click(object sender, EventArgs e) {
      Close();
    }


  }
}
