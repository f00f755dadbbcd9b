namespace Parts.Print {
  partial class RawClientControl {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.myHostName = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.myFilePath = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.myBrowseBtn = new System.Windows.Forms.Button();
      this.mySendBtn = new System.Windows.Forms.Button();
      this.myPort = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.myProgress = new System.Windows.Forms.ProgressBar();
      this.SuspendLayout();
      // 
      // myHostName
      // 
      this.myHostName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.myHostName.Location = new System.Drawing.Point(49, 20);
      this.myHostName.Name = "myHostName";
      this.myHostName.Size = new System.Drawing.Size(296, 20);
      this.myHostName.TabIndex = 0;
      this.myHostName.Text = "localhost";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(14, 23);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(29, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "Host";
      // 
      // myFilePath
      // 
      this.myFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.myFilePath.Location = new System.Drawing.Point(49, 80);
      this.myFilePath.Name = "myFilePath";
      this.myFilePath.Size = new System.Drawing.Size(200, 20);
      this.myFilePath.TabIndex = 2;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(20, 82);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(23, 13);
      this.label2.TabIndex = 3;
      this.label2.Text = "File";
      // 
      // myBrowseBtn
      // 
      this.myBrowseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.myBrowseBtn.Location = new System.Drawing.Point(270, 77);
      this.myBrowseBtn.Name = "myBrowseBtn";
      this.myBrowseBtn.Size = new System.Drawing.Size(75, 23);
      this.myBrowseBtn.TabIndex = 4;
      this.myBrowseBtn.Text = "browse";
      this.myBrowseBtn.UseVisualStyleBackColor = true;
      this.myBrowseBtn.Click += new System.EventHandler(this.myBrowseBtn_Click);
      // 
      // mySendBtn
      // 
      this.mySendBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.mySendBtn.Location = new System.Drawing.Point(270, 121);
      this.mySendBtn.Name = "mySendBtn";
      this.mySendBtn.Size = new System.Drawing.Size(75, 23);
      this.mySendBtn.TabIndex = 5;
      this.mySendBtn.Text = "send";
      this.mySendBtn.UseVisualStyleBackColor = true;
      this.mySendBtn.Click += new System.EventHandler(this.mySendBtn_Click);
      // 
      // myPort
      // 
      this.myPort.Location = new System.Drawing.Point(49, 47);
      this.myPort.Name = "myPort";
      this.myPort.Size = new System.Drawing.Size(100, 20);
      this.myPort.TabIndex = 6;
      this.myPort.Text = "9100";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(17, 50);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(26, 13);
      this.label3.TabIndex = 7;
      this.label3.Text = "Port";
      // 
      // myProgress
      // 
      this.myProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.myProgress.Location = new System.Drawing.Point(3, 157);
      this.myProgress.Name = "myProgress";
      this.myProgress.Size = new System.Drawing.Size(355, 23);
      this.myProgress.TabIndex = 8;
      // 
      // RawClientControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.myProgress);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.myPort);
      this.Controls.Add(this.mySendBtn);
      this.Controls.Add(this.myBrowseBtn);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.myFilePath);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.myHostName);
      this.Name = "RawClientControl";
      this.Size = new System.Drawing.Size(361, 183);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.TextBox myHostName;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox myFilePath;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button myBrowseBtn;
    private System.Windows.Forms.Button mySendBtn;
    private System.Windows.Forms.TextBox myPort;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ProgressBar myProgress;
  }
}
