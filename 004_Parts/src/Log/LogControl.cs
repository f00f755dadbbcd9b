/*
 * A user control that subscribes to a Logger's error, warning and info events, keeps each entry in
 * the capped entries list and shows in a list those entries that pass the Type and Verbosity combo
 * boxes. Calls from other threads are re-dispatched to the UI thread, or only stored when
 * UpdateRealTime is off. ShowAll rebuilds the visible list from entries on Refresh and on any
 * filter change.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Collections;


namespace Parts.Log
{
	public class LogControl : UserControl
	{
		// Instance Variables
		private Logger log;
		/// <summary>
		/// Kept as fields so the same handlers can both be subscribed to the logger and be passed
		/// to Invoke for the cross-thread call.
		/// </summary>
		private Logger.ErrorFn ErrorDelegate;
		private Logger.WarningFn WarnDelegate;
		private Logger.InfoFn InfoDelegate;
		private AdvancedCollections.RollingList<LogItem> entries;

		// Order in which new entries are shown in the UI.
		private enum DirectionType { NewFirst, NewLast };
		private DirectionType Direction
		{
			get { return direction; }
			set { direction = value; }
		}
		private DirectionType direction = DirectionType.NewFirst;	
		private bool updateRealTime = true;

		private int maxLogSize = 200;

		public Logger ThisLog
		{
			get { return log; }
		}

		#region Controls Not Visible
		private System.ComponentModel.IContainer components = null;
		private Parts.UI.RolloverListBox myLogList;
		private ComboBox myVerbosity;
		private Button myClearBtn;
		private Label label1;
		private Button button1;
		private ComboBox myFilter;
		private Label label2;
		private Button myRefreshBtn;
		#endregion

		// Default constructor
		public LogControl()
			: this(new Logger())
		{
		}

		// Constructor
		public LogControl(Logger log)
		{
			InitializeComponent();
			ArrayList logItemTypes =
				new ArrayList(Enum.GetNames(typeof(LogItem.EntryType)));
			// The trailing empty string is the no-type-filter choice, selected by default; ShowMsg
			// lets every type through while it is selected.
			logItemTypes.Add(string.Empty);
			myFilter.DataSource = logItemTypes;
			// Selecting here can raise SelectedIndexChanged, which runs ShowAll while entries is
			// still null; ShowAll returns early in that case.
			myFilter.SelectedIndex = logItemTypes.Count - 1;
			entries = new AdvancedCollections.RollingList<LogItem>(MaxLogSize);
			this.log = log;
			ErrorDelegate = new Logger.ErrorFn(Error);
			WarnDelegate = new Logger.WarningFn(Warning);
			InfoDelegate = new Logger.InfoFn(Info);
			log.OnError += ErrorDelegate;
			log.OnInfo += InfoDelegate;
			log.OnWarning += WarnDelegate;
			Verbosity[] verbosities = (Verbosity[])Enum.GetValues(typeof(Verbosity));
			myVerbosity.DataSource = verbosities;
			// ShowMsg hides an entry only when its verbosity compares greater than the selected
			// value; the last enum value starts selected.
			myVerbosity.SelectedIndex = verbosities.Length - 1;
			myLogList.DoubleClick += new EventHandler(myLogList_DoubleClick);
		}

		void myLogList_DoubleClick(object sender, EventArgs e)
		{
			LogItem log = myLogList.SelectedItem as LogItem;
			if (log == null) return;
			LogItemUI ui = new LogItemUI(log);
			ui.ShowDialog();
		}

		public bool UpdateRealTime
		{
			get { return updateRealTime; }
			set { updateRealTime = value; }
		}

		public void Error(Exception e, String msg)
		{
			// The Invoke re-enters Error on the UI thread, where InvokeRequired is false, so the
			// else branch adds and shows the item. With UpdateRealTime off, the item is only
			// stored and appears after the next ShowAll.
			if (this.InvokeRequired)
			{
				if (updateRealTime)
					this.Invoke(ErrorDelegate, new Object[] { e, msg });
				else
					lock (entries) entries.Add(new LogItem(e, msg));
			}
			else
			{
				System.Drawing.Color oldColor = ForeColor;
				ForeColor = System.Drawing.Color.Red;
				Add(new LogItem(e, msg));
				ForeColor = oldColor;
			}
		}

		public void Info(Verbosity maxVerbosity, String msg)
		{
			if (this.InvokeRequired)
			{
				if (updateRealTime)
					this.Invoke(InfoDelegate, new Object[] { maxVerbosity, msg });
				else
					lock (entries) entries.Add(new LogItem(LogItem.EntryType.Info, maxVerbosity, msg));
			}
			else
			{
				System.Drawing.Color oldColor = ForeColor;
				ForeColor = System.Drawing.Color.Green;
				Add(new LogItem(LogItem.EntryType.Info, maxVerbosity, msg));
				ForeColor = oldColor;
			}
		}


		public void Warning(Verbosity maxVerbosity, String msg)
		{
			if (this.InvokeRequired)
			{
				if (updateRealTime)
					this.Invoke(WarnDelegate, new Object[] { maxVerbosity, msg });
				else
					lock (entries) entries.Add(new LogItem(LogItem.EntryType.Warning, maxVerbosity, msg));
			}
			else
				Add(new LogItem(LogItem.EntryType.Warning, maxVerbosity, msg));
		}

		public Int32 MaxLogSize
		{
			get { return maxLogSize; }
			set
			{
				maxLogSize = value;
				// entries is null until the constructor creates it, so a set before then only
				// stores the size.
				if (entries != null)
					entries.MaxSize = value;
			}
		}

		private void Add(LogItem r)
		{
			lock (entries) entries.Add(r);
			ShowMsg(r);
		}

		private void ShowMsg(LogItem r)
		{
			// Example: with Type set to Warning, an Info entry returns here; with the empty choice
			// the type test passes and only verbosity can hide it.
			String type = (String)myFilter.SelectedItem;
			if (type != null && type != String.Empty &&
				r.LogEntryType.ToString() != type)
				return;
			if (r.Verbosity != null && r.Verbosity > (Verbosity)myVerbosity.SelectedItem)
				return;


			if (Direction == DirectionType.NewFirst)
				myLogList.PrependItem(r);
			else
				myLogList.AppendItem(r);

			this.Invalidate();
		}

		public void ShowAll()
		{
			// Rebuilding from entries brings back items stored while UpdateRealTime was off or
			// hidden by earlier filters, once they pass the current ones.
			myLogList.Items.Clear();

			if (entries == null)
				return;

			lock (entries)
			foreach (LogItem r in entries)
				ShowMsg(r);

		}

		#region Event Handlers
		private void myLogList_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void myClearBtn_Click(object sender, EventArgs e)
		{
			myLogList.Items.Clear();
			// Both the visible list and the stored entries are emptied, so Refresh cannot restore
			// cleared items.
			lock (entries) entries.Clear();
			this.Invalidate();
		}

		private void myVerbosity_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShowAll();
			this.Invalidate();
		}

		private void saveFile_Click(object sender, EventArgs e)
		{
			StringBuilder sb = new StringBuilder();
			// Every stored entry is written in stored order, one per CRLF line, whatever the
			// filters show; Cancel writes no file.
			lock (entries)
			foreach (LogItem str in entries)
			{
				sb.Append(str.ToString());
				sb.Append("\r\n");
			}
			SaveFileDialog dlg = new SaveFileDialog();
			DialogResult result = dlg.ShowDialog();
			if (result == DialogResult.Cancel) return;
			File.WriteAllText(dlg.FileName, sb.ToString());
		}

		private void myFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShowAll();
		}

		private void myRefreshBtn_Click(object sender, EventArgs e)
		{
			ShowAll();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				log.OnError -= ErrorDelegate;
				log.OnInfo -= InfoDelegate;
				log.OnWarning -= WarnDelegate;
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.myVerbosity = new ComboBox();
			this.myClearBtn = new Button();
			this.label1 = new Label();
			this.button1 = new Button();
			this.myFilter = new ComboBox();
			this.label2 = new Label();
			this.myLogList = new Parts.UI.RolloverListBox();
			this.myRefreshBtn = new Button();
			this.SuspendLayout();
			// 
			// myVerbosity
			// 
			this.myVerbosity.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.myVerbosity.FormattingEnabled = true;
			this.myVerbosity.Location = new System.Drawing.Point(59, 95);
			this.myVerbosity.Name = "myVerbosity";
			this.myVerbosity.Size = new System.Drawing.Size(97, 21);
			this.myVerbosity.TabIndex = 1;
			this.myVerbosity.SelectedIndexChanged += new EventHandler(this.myVerbosity_SelectedIndexChanged);
			// 
			// myClearBtn
			// 
			this.myClearBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.myClearBtn.Location = new System.Drawing.Point(401, 93);
			this.myClearBtn.Name = "myClearBtn";
			this.myClearBtn.Size = new System.Drawing.Size(44, 23);
			this.myClearBtn.TabIndex = 2;
			this.myClearBtn.Text = "Clear";
			this.myClearBtn.UseVisualStyleBackColor = true;
			this.myClearBtn.Click += new EventHandler(this.myClearBtn_Click);
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 98);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Verbosity";
			// 
			// button1
			// 
			this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.button1.Location = new System.Drawing.Point(355, 93);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(40, 23);
			this.button1.TabIndex = 4;
			this.button1.Text = "Save";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.saveFile_Click);
			// 
			// myFilter
			// 
			this.myFilter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.myFilter.FormattingEnabled = true;
			this.myFilter.Location = new System.Drawing.Point(209, 95);
			this.myFilter.Name = "myFilter";
			this.myFilter.Size = new System.Drawing.Size(73, 21);
			this.myFilter.TabIndex = 5;
			this.myFilter.SelectedIndexChanged += new EventHandler(this.myFilter_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(174, 98);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(31, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Type";
			// 
			// myLogList
			// 
			this.myLogList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
				| AnchorStyles.Left | AnchorStyles.Right;
			this.myLogList.FormattingEnabled = true;
			this.myLogList.HorizontalScrollbar = true;
			this.myLogList.Location = new System.Drawing.Point(1, 3);
			this.myLogList.MaxSize = 200L;
			this.myLogList.Name = "myLogList";
			this.myLogList.Size = new System.Drawing.Size(445, 56);
			this.myLogList.TabIndex = 0;
			this.myLogList.SelectedIndexChanged += new EventHandler(this.myLogList_SelectedIndexChanged);
			// 
			// myRefreshBtn
			// 
			this.myRefreshBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.myRefreshBtn.Location = new System.Drawing.Point(297, 93);
			this.myRefreshBtn.Name = "myRefreshBtn";
			this.myRefreshBtn.Size = new System.Drawing.Size(52, 23);
			this.myRefreshBtn.TabIndex = 7;
			this.myRefreshBtn.Text = "Refresh";
			this.myRefreshBtn.UseVisualStyleBackColor = true;
			this.myRefreshBtn.Click += new EventHandler(this.myRefreshBtn_Click);
			// 
			// LogControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.myRefreshBtn);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.myFilter);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.myClearBtn);
			this.Controls.Add(this.myVerbosity);
			this.Controls.Add(this.myLogList);
			this.Name = "LogControl";
			this.Size = new System.Drawing.Size(448, 119);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
