using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obrefen.EIPDDK.ViewSoap 
{
    partial class SoapForm
    {
        #region Windows Form Designer generated code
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

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoapForm));
            this.txtIndex = new TextBox();
            this.lblIndex = new Label();
            this.exportBtn = new Button();
            this.CloseBtn = new Button();
            this.tcSoapView = new System.Windows.Forms.TabControl();
            this.tpSoapDisplay = new System.Windows.Forms.TabPage();
            this.rtSoapDisplay = new System.Windows.Forms.RichTextBox();
            this.tpRawSoap = new System.Windows.Forms.TabPage();
            this.xmlReturnBox = new System.Windows.Forms.TextBox();
            this.msTools = new System.Windows.Forms.MenuStrip();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWrapText = new System.Windows.Forms.ToolStripMenuItem();
            this.txtFind = new System.Windows.Forms.ToolStripTextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tcSoapView.SuspendLayout();
            this.tpSoapDisplay.SuspendLayout();
            this.tpRawSoap.SuspendLayout();
            this.msTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtIndex
            // 
            this.txtIndex.Enabled = false;
            this.txtIndex.Location = new System.Drawing.Point(78, 32);
            this.txtIndex.Name = "txtIndex";
            this.txtIndex.Size = new System.Drawing.Size(67, 20);
            this.txtIndex.TabIndex = 2;
            // 
            // lblIndex
            // 
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(12, 35);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(60, 13);
            this.lblIndex.TabIndex = 1;
            this.lblIndex.Text = "Test Index:";
            // 
            // exportBtn
            // 
            this.exportBtn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.exportBtn.Location = new System.Drawing.Point(401, 507);
            this.exportBtn.Margin = new Padding(2);
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.Size = new System.Drawing.Size(75, 23);
            this.exportBtn.TabIndex = 4;
            this.exportBtn.Text = "S&ave";
            this.exportBtn.UseVisualStyleBackColor = true;
            this.exportBtn.Visible = false;
            this.exportBtn.Click += new System.EventHandler(this.exportBtn_Click);
            // 
            // CloseBtn
            // 
            this.CloseBtn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.CloseBtn.Location = new System.Drawing.Point(481, 507);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(75, 23);
            this.CloseBtn.TabIndex = 5;
            this.CloseBtn.Text = "&Close";
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // tcSoapView
            // 
            this.tcSoapView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcSoapView.Controls.Add(this.tpSoapDisplay);
            this.tcSoapView.Controls.Add(this.tpRawSoap);
            this.tcSoapView.Location = new System.Drawing.Point(15, 58);
            this.tcSoapView.Name = "tcSoapView";
            this.tcSoapView.SelectedIndex = 0;
            this.tcSoapView.Size = new System.Drawing.Size(541, 444);
            this.tcSoapView.TabIndex = 3;
            // 
            // tpSoapDisplay
            // 
            this.tpSoapDisplay.Controls.Add(this.rtSoapDisplay);
            this.tpSoapDisplay.Location = new System.Drawing.Point(4, 22);
            this.tpSoapDisplay.Name = "tpSoapDisplay";
            this.tpSoapDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.tpSoapDisplay.Size = new System.Drawing.Size(533, 418);
            this.tpSoapDisplay.TabIndex = 0;
            this.tpSoapDisplay.Text = "Formatted Soap";
            this.tpSoapDisplay.UseVisualStyleBackColor = true;
            // 
            // rtSoapDisplay
            // 
            this.rtSoapDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtSoapDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtSoapDisplay.HideSelection = false;
            this.rtSoapDisplay.Location = new System.Drawing.Point(3, 3);
            this.rtSoapDisplay.Name = "rtSoapDisplay";
            this.rtSoapDisplay.Size = new System.Drawing.Size(527, 412);
            this.rtSoapDisplay.TabIndex = 0;
            this.rtSoapDisplay.Text = "";
            this.rtSoapDisplay.WordWrap = false;
            this.rtSoapDisplay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtSoapDisplay_KeyUp);
            // 
            // tpRawSoap
            // 
            this.tpRawSoap.Controls.Add(this.xmlReturnBox);
            this.tpRawSoap.Location = new System.Drawing.Point(4, 22);
            this.tpRawSoap.Name = "tpRawSoap";
            this.tpRawSoap.Padding = new System.Windows.Forms.Padding(3);
            this.tpRawSoap.Size = new System.Drawing.Size(533, 418);
            this.tpRawSoap.TabIndex = 1;
            this.tpRawSoap.Text = "Raw Soap";
            this.tpRawSoap.UseVisualStyleBackColor = true;
            // 
            // xmlReturnBox
            // 
            this.xmlReturnBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xmlReturnBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xmlReturnBox.HideSelection = false;
            this.xmlReturnBox.Location = new System.Drawing.Point(3, 3);
            this.xmlReturnBox.Multiline = true;
            this.xmlReturnBox.Name = "xmlReturnBox";
            this.xmlReturnBox.ScrollBars = ScrollBars.Both;
            this.xmlReturnBox.Size = new System.Drawing.Size(527, 412);
            this.xmlReturnBox.TabIndex = 0;
            this.xmlReturnBox.WordWrap = false;
            this.xmlReturnBox.KeyUp += new KeyEventHandler(this.xmlReturnBox_KeyUp);
            // 
            // msTools
            // 
            this.msTools.Items.AddRange(new ToolStripItem[] { this.mnuView, this.txtFind});
            this.msTools.Location = new System.Drawing.Point(0, 0);
            this.msTools.Name = "msTools";
            this.msTools.ShowItemToolTips = true;
            this.msTools.Size = new System.Drawing.Size(568, 25);
            this.msTools.TabIndex = 0;
            // 
            // mnuView
            // 
            this.mnuView.DropDownItems.AddRange(new ToolStripItem[] { this.mnuWrapText, this.mnuRefresh });
            this.mnuView.Name = "mnuView";
            this.mnuView.Size = new System.Drawing.Size(41, 21);
            this.mnuView.Text = "View";
            // 
            // mnuWrapText
            // 
            this.mnuWrapText.CheckOnClick = true;
            this.mnuWrapText.Name = "mnuWrapText";
            this.mnuWrapText.Size = new System.Drawing.Size(152, 22);
            this.mnuWrapText.Text = "Wrap Text";
            this.mnuWrapText.Click += new System.EventHandler(this.mnuWrapText_Click);
            // 
            // txtFind
            // 
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(100, 21);
            this.txtFind.ToolTipText = "Find";
            this.txtFind.KeyUp += new KeyEventHandler(this.txtFind_KeyUp);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(474, 30);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Visible = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Name = "mnuRefresh";
            this.mnuRefresh.Size = new System.Drawing.Size(152, 22);
            this.mnuRefresh.Text = "Refresh";
            this.mnuRefresh.Visible = false;
            this.mnuRefresh.Click += new System.EventHandler(this.mnuRefresh_Click);
            // 
            // SoapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 542);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.tcSoapView);
            this.Controls.Add(this.txtIndex);
            this.Controls.Add(this.lblIndex);
            this.Controls.Add(this.exportBtn);
            this.Controls.Add(this.CloseBtn);
            this.Controls.Add(this.msTools);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msTools;
            this.MinimizeBox = false;
            this.Name = "SoapForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Soap Viewer";
            this.Load += new System.EventHandler(this.SoapForm_Load);
            this.tcSoapView.ResumeLayout(false);
            this.tpSoapDisplay.ResumeLayout(false);
            this.tpRawSoap.ResumeLayout(false);
            this.tpRawSoap.PerformLayout();
            this.msTools.ResumeLayout(false);
            this.msTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtIndex;
        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.Button exportBtn;
        private System.Windows.Forms.Button CloseBtn;
        private System.Windows.Forms.TabControl tcSoapView;
        private System.Windows.Forms.TabPage tpSoapDisplay;
        private System.Windows.Forms.RichTextBox rtSoapDisplay;
        private System.Windows.Forms.TabPage tpRawSoap;
        private System.Windows.Forms.TextBox xmlReturnBox;
        private MenuStrip msTools;
        private ToolStripMenuItem mnuView;
        private ToolStripMenuItem mnuWrapText;
        private ToolStripTextBox txtFind;
        private Button btnBrowse;
        private ToolStripMenuItem mnuRefresh;
    }
}
