/*
 * Shows a window for running the embedded unit tests that TestHarness.GetTests finds for a given
 * object, next to a SOAP message log. Tests can be run one at a time, with the outcome shown in a
 * message box, or all together through TestHarness.Run. Failures from a full run fill a second
 * list, and double-clicking a failure opens its exception in ExceptionExplorer.
 */
namespace Parts.Diagnostics {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Parts.Webservices;

	public class TestHarnessForm : System.Windows.Forms.Form {
		List<Test> tests;

		private System.Windows.Forms.ListBox myTests;
		private System.Windows.Forms.Button myRunBtn;
		private System.Windows.Forms.Button myRunAllBtn;
		private System.Windows.Forms.ListBox myFailuresList;
		private System.Windows.Forms.Button myOKBtn;
		private MsgLogListControl msgLogListControl1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;

		private System.ComponentModel.Container components = null;

		public TestHarnessForm(object o, SoapMsgLog soapLog) {
			InitializeComponent();
			// The list is kept as a field so that Run All runs the same tests that the list box
			// shows.
			tests = TestHarness.GetTests(o);
			myTests.DataSource = tests.ToArray();
			myFailuresList.DoubleClick += new EventHandler(myFailuresList_DoubleClick);
			msgLogListControl1.AddMsgLog(soapLog);
		}

		private void myFailuresList_DoubleClick (object sender, EventArgs e) {
			TestRecord r = myFailuresList.SelectedItem as TestRecord;
			if (r == null) return;
			if (r.Ex != null) ExceptionExplorer.ShowDialog(r.Ex);
		}

		private void myRunBtn_Click(object sender, System.EventArgs e) {
			Test t = myTests.SelectedItem as Test;
			if (t == null) return;

			try {
				// A false return is reported as a failure, and a thrown exception goes to the
				// catch below instead of a message box.
				bool ret = t.Run();
				if (!ret) MessageBox.Show(t.ToString() + " failed");
				else MessageBox.Show(t.ToString() + " succeeded");
			} catch (Exception ex) {
				ExceptionExplorer.ShowDialog(ex);
			}
		}

		private void myRunAllBtn_Click(object sender, System.EventArgs e) {
			List<TestRecord> f;

			try {
				Cursor.Current = Cursors.WaitCursor;
				f = TestHarness.Run(tests);
			} finally {
				Cursor.Current = Cursors.Default;
			}

			if (f == null || f.Count == 0) 
				MessageBox.Show("All " + tests.Count + " tests succeeded");
			// An empty result replaces the failures list with nothing, which clears failures from
			// an earlier run. A null result leaves the earlier contents in place.
			if (f != null) myFailuresList.DataSource = f.ToArray();
		}

		private void myOKBtn_Click(object sender, EventArgs e) {
			Close();
		}

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.myTests = new System.Windows.Forms.ListBox();
			this.myRunBtn = new System.Windows.Forms.Button();
			this.myRunAllBtn = new System.Windows.Forms.Button();
			this.myFailuresList = new System.Windows.Forms.ListBox();
			this.myOKBtn = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.msgLogListControl1 = new Parts.Webservices.MsgLogListControl();
			this.SuspendLayout();
			// 
			// myTests
			// 
			this.myTests.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.myTests.FormattingEnabled = true;
			this.myTests.Location = new System.Drawing.Point(30, 38);
			this.myTests.Name = "myTests";
			this.myTests.Size = new System.Drawing.Size(496, 121);
			this.myTests.TabIndex = 0;
			// 
			// myRunBtn
			// 
			this.myRunBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right
            )));
			this.myRunBtn.Location = new System.Drawing.Point(317, 638);
			this.myRunBtn.Name = "myRunBtn";
			this.myRunBtn.Size = new System.Drawing.Size(75, 23);
			this.myRunBtn.TabIndex = 1;
			this.myRunBtn.Text = "Run";
			this.myRunBtn.UseVisualStyleBackColor = true;
			this.myRunBtn.Click += new System.EventHandler(this.myRunBtn_Click);
			// 
			// myRunAllBtn
			// 
			this.myRunAllBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.myRunAllBtn.Location = new System.Drawing.Point(30, 638);
			this.myRunAllBtn.Name = "myRunAllBtn";
			this.myRunAllBtn.Size = new System.Drawing.Size(75, 23);
			this.myRunAllBtn.TabIndex = 2;
			this.myRunAllBtn.Text = "Run All";
			this.myRunAllBtn.UseVisualStyleBackColor = true;
			this.myRunAllBtn.Click += new System.EventHandler(this.myRunAllBtn_Click);
			// 
			// myFailuresList
			// 
			this.myFailuresList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.myFailuresList.FormattingEnabled = true;
			this.myFailuresList.Location = new System.Drawing.Point(30, 181);
			this.myFailuresList.Name = "myFailuresList";
			this.myFailuresList.Size = new System.Drawing.Size(496, 43);
			this.myFailuresList.TabIndex = 3;
			// 
			// myOKBtn
			// 
			this.myOKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right
            )));
			this.myOKBtn.Location = new System.Drawing.Point(451, 638);
			this.myOKBtn.Name = "myOKBtn";
			this.myOKBtn.Size = new System.Drawing.Size(75, 23);
			this.myOKBtn.TabIndex = 4;
			this.myOKBtn.Text = "Close";
			this.myOKBtn.UseVisualStyleBackColor = true;
			this.myOKBtn.Click += new System.EventHandler(this.myOKBtn_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Location = new System.Drawing.Point(12, 283);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(522, 273);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "SOAP Log";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Location = new System.Drawing.Point(12, 14);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(521, 242);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Embedded Unit Tests in Code";
			// 
			// msgLogListControl1
			// 
			this.msgLogListControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.msgLogListControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.msgLogListControl1.Direction = Parts.Webservices.MsgLogListControl.DirectionEnum.NewFirst;
			this.msgLogListControl1.Location = new System.Drawing.Point(30, 301);
			this.msgLogListControl1.Name = "msgLogListControl1";
			this.msgLogListControl1.ShowControlButtons = true;
			this.msgLogListControl1.Size = new System.Drawing.Size(496, 290);
			this.msgLogListControl1.TabIndex = 5;
			// 
			// TestHarnessForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(556, 673);
			this.Controls.Add(this.msgLogListControl1);
			this.Controls.Add(this.myOKBtn);
			this.Controls.Add(this.myFailuresList);
			this.Controls.Add(this.myRunAllBtn);
			this.Controls.Add(this.myRunBtn);
			this.Controls.Add(this.myTests);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Name = "TestHarnessForm";
			this.Text = "Embedded Unit Tests";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
