namespace Parts.Windows
{
    partial class ProxyUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.myHttpProxyHost = new System.Windows.Forms.TextBox();
            this.myAutoDetectProxyFlag = new System.Windows.Forms.CheckBox();
            this.myPacUrlFlag = new System.Windows.Forms.CheckBox();
            this.myPacUrl = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myProxyManual = new System.Windows.Forms.CheckBox();
            this.myHttpProxyPort = new System.Windows.Forms.TextBox();
            this.Auto = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myHttpsProxyHost = new System.Windows.Forms.TextBox();
            this.myHttpsProxyPort = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.Auto.SuspendLayout();
            this.SuspendLayout();
            // 
            // myHttpProxyHost
            // 
            this.myHttpProxyHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myHttpProxyHost.Location = new System.Drawing.Point(104, 21);
            this.myHttpProxyHost.Name = "myHttpProxyHost";
            this.myHttpProxyHost.Size = new System.Drawing.Size(220, 20);
            this.myHttpProxyHost.TabIndex = 0;
            // 
            // myAutoDetectProxyFlag
            // 
            this.myAutoDetectProxyFlag.AutoSize = true;
            this.myAutoDetectProxyFlag.Location = new System.Drawing.Point(18, 22);
            this.myAutoDetectProxyFlag.Name = "myAutoDetectProxyFlag";
            this.myAutoDetectProxyFlag.Size = new System.Drawing.Size(83, 17);
            this.myAutoDetectProxyFlag.TabIndex = 1;
            this.myAutoDetectProxyFlag.Text = "Auto Detect";
            this.myAutoDetectProxyFlag.UseVisualStyleBackColor = true;
            // 
            // myPacUrlFlag
            // 
            this.myPacUrlFlag.AutoSize = true;
            this.myPacUrlFlag.Location = new System.Drawing.Point(18, 45);
            this.myPacUrlFlag.Name = "myPacUrlFlag";
            this.myPacUrlFlag.Size = new System.Drawing.Size(47, 17);
            this.myPacUrlFlag.TabIndex = 2;
            this.myPacUrlFlag.Text = "PAC";
            this.myPacUrlFlag.UseVisualStyleBackColor = true;
            // 
            // myPacUrl
            // 
            this.myPacUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.myPacUrl.Location = new System.Drawing.Point(105, 43);
            this.myPacUrl.Name = "myPacUrl";
            this.myPacUrl.Size = new System.Drawing.Size(327, 20);
            this.myPacUrl.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(66, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "HTTP";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.myHttpsProxyPort);
            this.groupBox1.Controls.Add(this.myHttpsProxyHost);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.myHttpProxyPort);
            this.groupBox1.Controls.Add(this.myProxyManual);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.myHttpProxyHost);
            this.groupBox1.Location = new System.Drawing.Point(8, 107);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(446, 90);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Manual";
            // 
            // myProxyManual
            // 
            this.myProxyManual.AutoSize = true;
            this.myProxyManual.Location = new System.Drawing.Point(17, 24);
            this.myProxyManual.Name = "myProxyManual";
            this.myProxyManual.Size = new System.Drawing.Size(15, 14);
            this.myProxyManual.TabIndex = 5;
            this.myProxyManual.UseVisualStyleBackColor = true;
            // 
            // myHttpProxyPort
            // 
            this.myHttpProxyPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myHttpProxyPort.Location = new System.Drawing.Point(345, 21);
            this.myHttpProxyPort.Name = "myHttpProxyPort";
            this.myHttpProxyPort.Size = new System.Drawing.Size(86, 20);
            this.myHttpProxyPort.TabIndex = 6;
            // 
            // Auto
            // 
            this.Auto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Auto.Controls.Add(this.myPacUrl);
            this.Auto.Controls.Add(this.myPacUrlFlag);
            this.Auto.Controls.Add(this.myAutoDetectProxyFlag);
            this.Auto.Location = new System.Drawing.Point(8, 13);
            this.Auto.Name = "Auto";
            this.Auto.Size = new System.Drawing.Size(445, 79);
            this.Auto.TabIndex = 6;
            this.Auto.TabStop = false;
            this.Auto.Text = "Auto";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(58, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "HTTPS";
            // 
            // myHttpsProxyHost
            // 
            this.myHttpsProxyHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myHttpsProxyHost.Location = new System.Drawing.Point(104, 54);
            this.myHttpsProxyHost.Name = "myHttpsProxyHost";
            this.myHttpsProxyHost.Size = new System.Drawing.Size(220, 20);
            this.myHttpsProxyHost.TabIndex = 8;
            // 
            // myHttpsProxyPort
            // 
            this.myHttpsProxyPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myHttpsProxyPort.Location = new System.Drawing.Point(345, 54);
            this.myHttpsProxyPort.Name = "myHttpsProxyPort";
            this.myHttpsProxyPort.Size = new System.Drawing.Size(86, 20);
            this.myHttpsProxyPort.TabIndex = 9;
            // 
            // ProxyUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Auto);
            this.Controls.Add(this.groupBox1);
            this.Name = "ProxyUI";
            this.Size = new System.Drawing.Size(468, 227);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Auto.ResumeLayout(false);
            this.Auto.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox myHttpProxyHost;
        private System.Windows.Forms.CheckBox myAutoDetectProxyFlag;
        private System.Windows.Forms.CheckBox myPacUrlFlag;
        private System.Windows.Forms.TextBox myPacUrl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox myHttpProxyPort;
        private System.Windows.Forms.CheckBox myProxyManual;
        private System.Windows.Forms.GroupBox Auto;
        private System.Windows.Forms.TextBox myHttpsProxyPort;
        private System.Windows.Forms.TextBox myHttpsProxyHost;
        private System.Windows.Forms.Label label2;
    }
}
