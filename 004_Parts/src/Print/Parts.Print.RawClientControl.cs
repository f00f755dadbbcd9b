/*
 * A user control that sends a file to a host and port through RawClient. Its progress bar is
 * advanced by the client's Update callback as bytes go out.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Parts.Print {
  public partial class RawClientControl : UserControl {
    public RawClientControl(string host, int? port, string filepath) {
      InitializeComponent();
      if (host != null) this.Host = host;
      if (port != null) this.Port = (int)port;
      if (filepath != null) this.FilePath = filepath;
    }
    public RawClientControl() : this(null, null, null) {}
    /// <summary>
    /// The getter throws if the text box does not hold an integer; the send handler parses the text
    /// itself with TryParse instead.
    /// </summary>
    public int Port { 
      set { myPort.Text = value.ToString(); }
      get { return int.Parse(myPort.Text); }
    }
    public string Host { 
      set { myHostName.Text = value; }
      get { return myHostName.Text; }
    }
    public string FilePath { 
      set { myFilePath.Text = value; }
      get { return myFilePath.Text; } 
    }

    private void mySendBtn_Click(object sender, EventArgs e) {
	  if(!File.Exists(FilePath)) {
	    MessageBox.Show("File "+FilePath+" does not exist");
		return;
      }
      int port;
      if (!int.TryParse(myPort.Text, out port)) {
        MessageBox.Show("Port "+myPort.Text+" is not a valid number");
        return;
      }
      using (RawClient c = new RawClient(Host, port)) {
        c.Update = UpdateProgress;
	    myProgress.Value = myProgress.Minimum;
        // Maximum is the file length capped at int.MaxValue, because ProgressBar values are ints.
        myProgress.Maximum = (int)Math.Min(new FileInfo(FilePath).Length, int.MaxValue);
	    c.SendFile(FilePath);
        c.Close();
      }
    }
    private void UpdateProgress(int bytes) {
      // Clamped at Maximum so that repeated reports cannot overshoot; adding in long keeps the sum
      // from overflowing int.
      myProgress.Value = (int)Math.Min((long)myProgress.Value + bytes, myProgress.Maximum);
    }

    private void myBrowseBtn_Click(object sender, EventArgs e) {
      OpenFileDialog dlg = new OpenFileDialog();
      DialogResult res = dlg.ShowDialog();
      if (res == DialogResult.Cancel) return;
      FilePath = dlg.FileName;
      myProgress.Value = myProgress.Minimum;
    }
  }
}
