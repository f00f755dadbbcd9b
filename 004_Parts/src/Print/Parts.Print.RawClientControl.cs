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
      using (RawClient c = new RawClient(Host, Port)) {
        c.Update = UpdateProgress;
	    myProgress.Value = myProgress.Minimum;
        myProgress.Maximum = (int)new FileInfo(FilePath).Length;
	    c.SendFile(FilePath);
        c.Close();
      }
    }
    private void UpdateProgress(int bytes) {
      myProgress.Value += bytes;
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
