/**
 *  Interface management code for the MsgLogListControl
 */

using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using Parts.Diagnostics;
using Parts.Webservices;
using Parts.UI;

namespace Parts.Webservices {
	public partial class MsgLogListControl {

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.msgs = new Parts.UI.RolloverListBox();
			this.msg = new System.Windows.Forms.TextBox();
			this.myClearBtn = new System.Windows.Forms.Button();
			this.myUnitTestsBtn = new System.Windows.Forms.Button();
			this.myRepeatMsgBtn = new System.Windows.Forms.Button();
			this.myViewMsgStreamBtn = new System.Windows.Forms.Button();
			this.myReqBtn = new System.Windows.Forms.Button();
			this.myMsgCount = new System.Windows.Forms.Label();
			this.myRefreshBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// msgs
			// 
			this.msgs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.msgs.FormattingEnabled = true;
			this.msgs.HorizontalScrollbar = true;
			this.msgs.Location = new System.Drawing.Point(0, 6);
			this.msgs.Margin = new System.Windows.Forms.Padding(0);
			this.msgs.MaxSize = ((long)(256));
			this.msgs.Name = "msgs";
			this.msgs.Size = new System.Drawing.Size(547, 56);
			this.msgs.TabIndex = 0;
			this.msgs.SelectedIndexChanged += new System.EventHandler(this.msgs_SelectedIndexChanged_1);
			// 
			// msg
			// 
			this.msg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.msg.Location = new System.Drawing.Point(0, 74);
			this.msg.Multiline = true;
			this.msg.Name = "msg";
			this.msg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.msg.Size = new System.Drawing.Size(544, 72);
			this.msg.TabIndex = 1;
			// 
			// myClearBtn
			// 
			this.myClearBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.myClearBtn.Location = new System.Drawing.Point(505, 165);
			this.myClearBtn.Name = "myClearBtn";
			this.myClearBtn.Size = new System.Drawing.Size(42, 22);
			this.myClearBtn.TabIndex = 10;
			this.myClearBtn.Text = "Clear";
			this.myClearBtn.UseVisualStyleBackColor = true;
			this.myClearBtn.Click += new System.EventHandler(this.myClearBtn_Click);
			// 
			// myUnitTestsBtn
			// 
			this.myUnitTestsBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.myUnitTestsBtn.Location = new System.Drawing.Point(266, 164);
			this.myUnitTestsBtn.Name = "myUnitTestsBtn";
			this.myUnitTestsBtn.Size = new System.Drawing.Size(65, 23);
			this.myUnitTestsBtn.TabIndex = 9;
			this.myUnitTestsBtn.Text = "Unit Tests";
			this.myUnitTestsBtn.UseVisualStyleBackColor = true;
			this.myUnitTestsBtn.Click += new System.EventHandler(this.myUnitTestsBtn_Click_1);
			// 
			// myRepeatMsgBtn
			// 
			this.myRepeatMsgBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.myRepeatMsgBtn.Location = new System.Drawing.Point(336, 164);
			this.myRepeatMsgBtn.Margin = new System.Windows.Forms.Padding(2);
			this.myRepeatMsgBtn.Name = "myRepeatMsgBtn";
			this.myRepeatMsgBtn.Size = new System.Drawing.Size(97, 23);
			this.myRepeatMsgBtn.TabIndex = 8;
			this.myRepeatMsgBtn.Text = "Repeat Message";
			this.myRepeatMsgBtn.UseVisualStyleBackColor = true;
			this.myRepeatMsgBtn.Click += new System.EventHandler(this.myRepeatMsgBtn_Click);
			// 
			// myViewMsgStreamBtn
			// 
			this.myViewMsgStreamBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.myViewMsgStreamBtn.Location = new System.Drawing.Point(0, 164);
			this.myViewMsgStreamBtn.Margin = new System.Windows.Forms.Padding(2);
			this.myViewMsgStreamBtn.Name = "myViewMsgStreamBtn";
			this.myViewMsgStreamBtn.Size = new System.Drawing.Size(81, 23);
			this.myViewMsgStreamBtn.TabIndex = 7;
			this.myViewMsgStreamBtn.Text = "View Stream";
			this.myViewMsgStreamBtn.UseVisualStyleBackColor = true;
			this.myViewMsgStreamBtn.Click += new System.EventHandler(this.myViewMsgStreamBtn_Click);
			// 
			// myReqBtn
			// 
			this.myReqBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.myReqBtn.Location = new System.Drawing.Point(86, 164);
			this.myReqBtn.Name = "myReqBtn";
			this.myReqBtn.Size = new System.Drawing.Size(107, 23);
			this.myReqBtn.TabIndex = 11;
			this.myReqBtn.Text = "View Web Request";
			this.myReqBtn.UseVisualStyleBackColor = true;
			this.myReqBtn.Click += new System.EventHandler(this.myReqBtn_Click);
			// 
			// myMsgCount
			// 
			this.myMsgCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.myMsgCount.AutoSize = true;
			this.myMsgCount.Location = new System.Drawing.Point(211, 169);
			this.myMsgCount.Name = "myMsgCount";
			this.myMsgCount.Size = new System.Drawing.Size(35, 13);
			this.myMsgCount.TabIndex = 12;
			this.myMsgCount.Text = "Count";
			// 
			// myRefreshBtn
			// 
			this.myRefreshBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.myRefreshBtn.Location = new System.Drawing.Point(444, 165);
			this.myRefreshBtn.Name = "myRefreshBtn";
			this.myRefreshBtn.Size = new System.Drawing.Size(55, 22);
			this.myRefreshBtn.TabIndex = 13;
			this.myRefreshBtn.Text = "Refresh";
			this.myRefreshBtn.UseVisualStyleBackColor = true;
			this.myRefreshBtn.Click += new System.EventHandler(this.myRefreshBtn_Click);
			// 
			// MsgLogListControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.myRefreshBtn);
			this.Controls.Add(this.myMsgCount);
			this.Controls.Add(this.myReqBtn);
			this.Controls.Add(this.myClearBtn);
			this.Controls.Add(this.msgs);
			this.Controls.Add(this.myUnitTestsBtn);
			this.Controls.Add(this.msg);
			this.Controls.Add(this.myRepeatMsgBtn);
			this.Controls.Add(this.myViewMsgStreamBtn);
			this.Name = "MsgLogListControl";
			this.Size = new System.Drawing.Size(547, 190);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Parts.UI.RolloverListBox msgs;
		private System.Windows.Forms.TextBox msg;
		private System.Windows.Forms.Button myClearBtn;
		private System.Windows.Forms.Button myUnitTestsBtn;
		private System.Windows.Forms.Button myRepeatMsgBtn;
		private System.Windows.Forms.Button myViewMsgStreamBtn;
		private System.Windows.Forms.Button myReqBtn;
		private System.Windows.Forms.Label myMsgCount;
		private System.Windows.Forms.Button myRefreshBtn;
	}
}
