/*
 * Lets the user switch SNMP forwarding on and name the device host, with both controls bound to
 * Settings.Default through OnPropertyChanged, so edits update the settings at once. Toggling the
 * check box or pressing close writes them to disk, and the accessors read the live control values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parts.Properties;

namespace Parts.Net.Proxy
{
    public class ForwardUI : Form
    {
        private System.Windows.Forms.Button myCloseBtn;
        private System.Windows.Forms.GroupBox snmpGroup;
        private System.Windows.Forms.CheckBox myFwdSNMP;
        private System.Windows.Forms.TextBox myFwdSNMPHost;

        private System.ComponentModel.IContainer components = null;
                
        public ForwardUI()
        {
            InitializeComponent();
        }

        #region Implementation

        /// <summary>
        /// Returns the text as typed, which may be empty.
        /// </summary>
        public string ForwardSNMPHost() { return myFwdSNMPHost.Text;}
        public bool ForwardSNMP() { return myFwdSNMP.Checked; }

        #endregion

        #region Windows Form Designer generated code

        private void myCloseBtn_Click(object sender, EventArgs e)
        {
            // Persists the bound values, including host text typed since the last save.
            Settings.Default.Save();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.myCloseBtn = new System.Windows.Forms.Button();
            this.snmpGroup = new System.Windows.Forms.GroupBox();
            this.myFwdSNMP = new System.Windows.Forms.CheckBox();
            this.myFwdSNMPHost = new System.Windows.Forms.TextBox();
            this.snmpGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // myCloseBtn
            // 
            this.myCloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myCloseBtn.Location = new System.Drawing.Point(437, 89);
            this.myCloseBtn.Name = "myCloseBtn";
            this.myCloseBtn.Size = new System.Drawing.Size(66, 26);
            this.myCloseBtn.TabIndex = 0;
            this.myCloseBtn.Text = "close";
            this.myCloseBtn.UseVisualStyleBackColor = true;
            this.myCloseBtn.Click += new System.EventHandler(this.myCloseBtn_Click);
            // 
            // snmpGroup
            // 
            this.snmpGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.snmpGroup.Controls.Add(this.myFwdSNMP);
            this.snmpGroup.Controls.Add(this.myFwdSNMPHost);
            this.snmpGroup.Location = new System.Drawing.Point(15, 25);
            this.snmpGroup.Name = "snmpGroup";
            this.snmpGroup.Size = new System.Drawing.Size(488, 51);
            this.snmpGroup.TabIndex = 6;
            this.snmpGroup.TabStop = false;
            this.snmpGroup.Text = "SNMP";
            // 
            // myFwdSNMP
            // 
            this.myFwdSNMP.AutoSize = true;
            this.myFwdSNMP.Checked = global::Parts.Properties.Settings.Default.ForwardSNMPFlag;
            this.myFwdSNMP.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Parts.Properties.Settings.Default, "ForwardSNMPFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.myFwdSNMP.Location = new System.Drawing.Point(20, 21);
            this.myFwdSNMP.Name = "myFwdSNMP";
            this.myFwdSNMP.Size = new System.Drawing.Size(111, 17);
            this.myFwdSNMP.TabIndex = 1;
            this.myFwdSNMP.Text = "Forward to device";
            this.myFwdSNMP.UseVisualStyleBackColor = true;
            this.myFwdSNMP.CheckedChanged += new System.EventHandler(this.myFwdSNMP_CheckedChanged);
            // 
            // myFwdSNMPHost
            // 
            this.myFwdSNMPHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myFwdSNMPHost.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Parts.Properties.Settings.Default, "ForwardSNMPHost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.myFwdSNMPHost.Location = new System.Drawing.Point(147, 19);
            this.myFwdSNMPHost.Name = "myFwdSNMPHost";
            this.myFwdSNMPHost.Size = new System.Drawing.Size(325, 20);
            this.myFwdSNMPHost.TabIndex = 0;
            this.myFwdSNMPHost.Text = global::Parts.Properties.Settings.Default.ForwardSNMPHost;
            // 
            // ForwardUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 127);
            this.Controls.Add(this.snmpGroup);
            this.Controls.Add(this.myCloseBtn);
            this.Name = "ForwardUI";
            this.Text = "Forward Traffic";
            this.snmpGroup.ResumeLayout(false);
            this.snmpGroup.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private void myFwdSNMP_CheckedChanged(object sender, EventArgs e)
        {
            // Saves as soon as the flag changes, so it persists even if the window closes without
            // the close button.
            Settings.Default.Save();
        }


    }
}
