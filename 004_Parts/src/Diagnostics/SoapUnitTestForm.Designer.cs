using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parts;
using Parts.Webservices;

namespace Parts.Diagnostics
{
	/// <summary>
	/// Form to load, edit, save and run soap message unit tests.
	/// </summary>
	public class SoapUnitTestForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox myMsgList;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button mySaveBtn;
		private System.Windows.Forms.Button myLoadTestBtn;
		private System.Windows.Forms.Button myRunTestBtn;
		private System.Windows.Forms.ComboBox myTestName;
		private System.Windows.Forms.TextBox myMsg;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button myCloseBtn;
		private System.Windows.Forms.TextBox myHost;
		private System.Windows.Forms.Label HostLabel;
		private System.Windows.Forms.NumericUpDown myRunReps;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown myRunInterval;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown myCount;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox myLogMessagesFlag;
		private System.Windows.Forms.Button myDeleteMsgBtn;
		private System.Windows.Forms.CheckBox myAppendFlag;
		private System.Windows.Forms.Label myTestCount;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		UnitTestsType unitTests = null;
		UnitTestType activeTest = null;

		public SoapUnitTestForm(SoapMsgLog log)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			if (log.Msgs.Count > 0)
			{
				LoadTests(new UnitTestsType(log));
			}
		}

		public SoapUnitTestForm(UnitTestsType tests)
		{
			InitializeComponent();
			LoadTests(tests);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.myMsgList = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.mySaveBtn = new System.Windows.Forms.Button();
			this.myLoadTestBtn = new System.Windows.Forms.Button();
			this.myRunTestBtn = new System.Windows.Forms.Button();
			this.myTestName = new System.Windows.Forms.ComboBox();
			this.myMsg = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.myCloseBtn = new System.Windows.Forms.Button();
			this.myHost = new System.Windows.Forms.TextBox();
			this.HostLabel = new System.Windows.Forms.Label();
			this.myRunReps = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.myRunInterval = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.myCount = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.myLogMessagesFlag = new System.Windows.Forms.CheckBox();
			this.myDeleteMsgBtn = new System.Windows.Forms.Button();
			this.myAppendFlag = new System.Windows.Forms.CheckBox();
			this.myTestCount = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.myRunReps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.myRunInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.myCount)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(70, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Test Name";
			// 
			// myMsgList
			// 
			this.myMsgList.FormattingEnabled = true;
			this.myMsgList.HorizontalScrollbar = true;
			this.myMsgList.Location = new System.Drawing.Point(135, 59);
			this.myMsgList.Name = "myMsgList";
			this.myMsgList.Size = new System.Drawing.Size(562, 121);
			this.myMsgList.TabIndex = 2;
			this.myMsgList.SelectedIndexChanged += new System.EventHandler(this.myMsgList_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(27, 59);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(102, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Message Sequence";
			// 
			// mySaveBtn
			// 
			this.mySaveBtn.Location = new System.Drawing.Point(500, 548);
			this.mySaveBtn.Name = "mySaveBtn";
			this.mySaveBtn.Size = new System.Drawing.Size(48, 23);
			this.mySaveBtn.TabIndex = 4;
			this.mySaveBtn.Text = "Save";
			this.mySaveBtn.UseVisualStyleBackColor = true;
			this.mySaveBtn.Click += new System.EventHandler(this.mySaveBtn_Click);
			// 
			// myLoadTestBtn
			// 
			this.myLoadTestBtn.Location = new System.Drawing.Point(442, 548);
			this.myLoadTestBtn.Name = "myLoadTestBtn";
			this.myLoadTestBtn.Size = new System.Drawing.Size(52, 23);
			this.myLoadTestBtn.TabIndex = 5;
			this.myLoadTestBtn.Text = "Load";
			this.myLoadTestBtn.UseVisualStyleBackColor = true;
			this.myLoadTestBtn.Click += new System.EventHandler(this.myLoadTestBtn_Click);
			// 
			// myRunTestBtn
			// 
			this.myRunTestBtn.Location = new System.Drawing.Point(135, 548);
			this.myRunTestBtn.Name = "myRunTestBtn";
			this.myRunTestBtn.Size = new System.Drawing.Size(46, 23);
			this.myRunTestBtn.TabIndex = 6;
			this.myRunTestBtn.Text = "Run";
			this.myRunTestBtn.UseVisualStyleBackColor = true;
			this.myRunTestBtn.Click += new System.EventHandler(this.myRunTestBtn_Click);
			// 
			// myTestName
			// 
			this.myTestName.FormattingEnabled = true;
			this.myTestName.Location = new System.Drawing.Point(135, 23);
			this.myTestName.Name = "myTestName";
			this.myTestName.Size = new System.Drawing.Size(440, 21);
			this.myTestName.TabIndex = 7;
			this.myTestName.SelectedIndexChanged += new System.EventHandler(this.myTestName_SelectedIndexChanged);
			// 
			// myMsg
			// 
			this.myMsg.Location = new System.Drawing.Point(135, 224);
			this.myMsg.Multiline = true;
			this.myMsg.Name = "myMsg";
			this.myMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.myMsg.Size = new System.Drawing.Size(562, 258);
			this.myMsg.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(79, 227);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "Message";
			// 
			// myCloseBtn
			// 
			this.myCloseBtn.Location = new System.Drawing.Point(622, 584);
			this.myCloseBtn.Name = "myCloseBtn";
			this.myCloseBtn.Size = new System.Drawing.Size(75, 23);
			this.myCloseBtn.TabIndex = 10;
			this.myCloseBtn.Text = "Close";
			this.myCloseBtn.UseVisualStyleBackColor = true;
			this.myCloseBtn.Click += new System.EventHandler(this.myCloseBtn_Click);
			// 
			// myHost
			// 
			this.myHost.Location = new System.Drawing.Point(135, 505);
			this.myHost.Name = "myHost";
			this.myHost.Size = new System.Drawing.Size(562, 20);
			this.myHost.TabIndex = 11;
			// 
			// HostLabel
			// 
			this.HostLabel.AutoSize = true;
			this.HostLabel.Location = new System.Drawing.Point(100, 508);
			this.HostLabel.Name = "HostLabel";
			this.HostLabel.Size = new System.Drawing.Size(29, 13);
			this.HostLabel.TabIndex = 12;
			this.HostLabel.Text = "Host";
			// 
			// myRunReps
			// 
			this.myRunReps.Location = new System.Drawing.Point(196, 551);
			this.myRunReps.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.myRunReps.Name = "myRunReps";
			this.myRunReps.Size = new System.Drawing.Size(35, 20);
			this.myRunReps.TabIndex = 15;
			this.myRunReps.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(237, 553);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(49, 13);
			this.label5.TabIndex = 16;
			this.label5.Text = "reps with";
			// 
			// myRunInterval
			// 
			this.myRunInterval.Location = new System.Drawing.Point(287, 551);
			this.myRunInterval.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.myRunInterval.Name = "myRunInterval";
			this.myRunInterval.Size = new System.Drawing.Size(66, 20);
			this.myRunInterval.TabIndex = 17;
			this.myRunInterval.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(359, 553);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 13);
			this.label6.TabIndex = 18;
			this.label6.Text = "ms. pause";
			// 
			// myCount
			// 
			this.myCount.Enabled = false;
			this.myCount.Location = new System.Drawing.Point(196, 587);
			this.myCount.Name = "myCount";
			this.myCount.Size = new System.Drawing.Size(77, 20);
			this.myCount.TabIndex = 19;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(146, 589);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(35, 13);
			this.label4.TabIndex = 20;
			this.label4.Text = "Count";
			// 
			// myLogMessagesFlag
			// 
			this.myLogMessagesFlag.AutoSize = true;
			this.myLogMessagesFlag.Location = new System.Drawing.Point(287, 588);
			this.myLogMessagesFlag.Name = "myLogMessagesFlag";
			this.myLogMessagesFlag.Size = new System.Drawing.Size(95, 17);
			this.myLogMessagesFlag.TabIndex = 21;
			this.myLogMessagesFlag.Text = "Log Messages";
			this.myLogMessagesFlag.UseVisualStyleBackColor = true;
			// 
			// myDeleteMsgBtn
			// 
			this.myDeleteMsgBtn.Location = new System.Drawing.Point(135, 186);
			this.myDeleteMsgBtn.Name = "myDeleteMsgBtn";
			this.myDeleteMsgBtn.Size = new System.Drawing.Size(96, 23);
			this.myDeleteMsgBtn.TabIndex = 22;
			this.myDeleteMsgBtn.Text = "Delete Message";
			this.myDeleteMsgBtn.UseVisualStyleBackColor = true;
			this.myDeleteMsgBtn.Click += new System.EventHandler(this.myDeleteMsgBtn_Click);
			// 
			// myAppendFlag
			// 
			this.myAppendFlag.AutoSize = true;
			this.myAppendFlag.Checked = true;
			this.myAppendFlag.CheckState = System.Windows.Forms.CheckState.Checked;
			this.myAppendFlag.Location = new System.Drawing.Point(553, 552);
			this.myAppendFlag.Name = "myAppendFlag";
			this.myAppendFlag.Size = new System.Drawing.Size(63, 17);
			this.myAppendFlag.TabIndex = 23;
			this.myAppendFlag.Text = "Append";
			this.myAppendFlag.UseVisualStyleBackColor = true;
			// 
			// myTestCount
			// 
			this.myTestCount.AutoSize = true;
			this.myTestCount.Location = new System.Drawing.Point(590, 26);
			this.myTestCount.Name = "myTestCount";
			this.myTestCount.Size = new System.Drawing.Size(122, 13);
			this.myTestCount.TabIndex = 24;
			this.myTestCount.Text = "Unkown number of tests";
			this.myTestCount.Click += new System.EventHandler(this.myTestCount_Click);
			// 
			// SoapUnitTestForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(749, 628);
			this.Controls.Add(this.myTestCount);
			this.Controls.Add(this.myAppendFlag);
			this.Controls.Add(this.myDeleteMsgBtn);
			this.Controls.Add(this.myLogMessagesFlag);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.myCount);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.myRunInterval);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.myRunReps);
			this.Controls.Add(this.HostLabel);
			this.Controls.Add(this.myHost);
			this.Controls.Add(this.myCloseBtn);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.myMsg);
			this.Controls.Add(this.myTestName);
			this.Controls.Add(this.myRunTestBtn);
			this.Controls.Add(this.myLoadTestBtn);
			this.Controls.Add(this.mySaveBtn);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.myMsgList);
			this.Controls.Add(this.label1);
			this.Name = "SoapUnitTestForm";
			this.Text = "Soap Message Unit Tester";
			((System.ComponentModel.ISupportInitialize)(this.myRunReps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.myRunInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.myCount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public void LoadTests(UnitTestsType tests)
		{
			unitTests = tests;
			ListTests();
		}
		void ListTests()
		{
			myTestCount.Text = unitTests.UnitTest.Length.ToString() + " tests";
			myTestName.DataSource = unitTests.UnitTest;
			myTestName.SelectedIndex = 0;
			ListCurrentMsgs();
		}

		void ListCurrentMsgs()
		{
			myMsgList.DataSource = ActiveTest.MsgSequence;
			if (myMsgList.Items.Count > 0) myMsgList.SelectedIndex = 0;
			if (ActiveTest.To != null)
			{
				myHost.Text = ActiveTest.To.Host; ;
			}
		}
		private void myCloseBtn_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		UnitTestType ActiveTest
		{
			get
			{
				if (activeTest != null) return activeTest;
				int i = myTestName.SelectedIndex;
				if (i < 0 || i > unitTests.UnitTest.Length)
				{
					i = 0;
					myTestName.SelectedIndex = i;
				}
				activeTest = unitTests.UnitTest[i];
				return activeTest;
			}
		}
		private void myMsgList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int i = myMsgList.SelectedIndex;
			if (i < 0) return;
			myMsg.Text = ActiveTest.MsgSequence[i].ContentsAsString(false);
		}

		private void mySaveBtn_Click(object sender, System.EventArgs e)
		{
			if (unitTests == null) return;
			ActiveTest.Name = myTestName.Text;
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.AddExtension=true;
			dialog.Filter = "xml files (*.xml)|*.xml";
			if(myAppendFlag.Checked)dialog.OverwritePrompt = false;
			DialogResult res = dialog.ShowDialog();
			if(res == DialogResult.Cancel) return;
			if(myAppendFlag.Checked && System.IO.File.Exists(dialog.FileName))
			{
				UnitTestsType tests = UnitTestsType.Load(dialog.FileName);
				tests.Append(unitTests);
				tests.Save(dialog.FileName);
			}
			else unitTests.Save(dialog.FileName);
		}

		private void myLoadTestBtn_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			DialogResult res = dialog.ShowDialog();
			if(res == DialogResult.Cancel) return;
			UnitTestsType tests = UnitTestsType.Load(dialog.FileName);
			if(tests!=null)
			{
				unitTests=tests;
				ListTests();
			}
			else MessageBox.Show("Got null unit test object");
		}

		private void myRunTestBtn_Click(object sender, System.EventArgs e)
		{
			if (unitTests == null) return;
			System.Collections.Generic.Dictionary<string, string> nsManager = new System.Collections.Generic.Dictionary<string,string>();
			nsManager.Add("wsa:MessageID", "wsa:MessageID");
			SoapUnitTestHarness harness = new SoapUnitTestHarness(myHost.Text, unitTests, nsManager,  myLogMessagesFlag.Checked);
			harness.TestHasRunEvent += new SoapUnitTestHarness.TestHasRun(harness_TestHasRunEvent);
			string err = harness.RunTests(Convert.ToInt32(myRunReps.Value),  Convert.ToInt32(myRunInterval.Value));
			if(err != null && err.Length>0)MessageBox.Show("Some tests failed: " + err);
			else MessageBox.Show("All " + unitTests.UnitTest.Length + " tests succeeded");
		}
		void harness_TestHasRunEvent(UnitTestType test, bool success)
		{
			myCount.Maximum = Math.Max(myCount.Maximum, myCount.Value + 1);
			myCount.Value = myCount.Value + 1;
			this.Update();
		}

		private void myDeleteMsgBtn_Click(object sender, System.EventArgs e)
		{
			ActiveTest.Delete(myMsgList.SelectedIndex);
			ListCurrentMsgs();
		}

		private void myTestName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int i = myTestName.SelectedIndex;
			if (i < 0 || i > unitTests.UnitTest.Length)
			{
				i = 0;
				myTestName.SelectedIndex = i;
			}
			activeTest = unitTests.UnitTest[i];
			ListCurrentMsgs();
		}

		private void myTestCount_Click(object sender, EventArgs e)
		{

		}
	}
}
