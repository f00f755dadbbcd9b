using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parts.Diagnostics;
using Parts.AdvancedCollections;

namespace Parts.Webservices
{
	/**
	 *  This class is a user control that can display HTTP messages with some
	 *  limited control.  Each message is summarised in a small space near the
	 *  top of the window.  Clicking on an entry will display the full text of
	 *  that message in the main text pane.
	 * 
	 *  This object maintains a list of entries;  with new entries appearing
	 *  either at the beginning or end of the list based on the Direction
	 *  setting
	 * 
	 *  The following buttons are also available (the user can control their
	 *  display).  The Repeat Message button will bring up the new message user
	 *  control that will allow editing of the message and sending it out.  The
	 *  View Message Stream button will pop up a window showing all the messages
	 *  for this server.  View Web Request shows the HttpWebRequest object that
	 *  was sent.  Unit Tests pops up the Soap Unit Test form.  Clear empties
	 *  this log and refreshes.
	 */
	#pragma warning disable 414
	[Serializable()]
	public partial class MsgLogListControl : UserControl
	{
    private const int MAX_LIST = 20;

    public enum DirectionEnum {
      NewFirst,
      OldFirst
    }

    private List<SoapMsgLog>		msgLogs = new List<SoapMsgLog>();
    private RollingList<LogEntry>	entries = new RollingList<LogEntry>();
    private DirectionEnum			direction	      = DirectionEnum.NewFirst;

    private bool showControlButtons = true;
    public bool ShowControlButtons {
      get { return showControlButtons; } 
      set { 
        showControlButtons = value; 
        SetControlButtons();
      }
    }

    public DirectionEnum Direction {
      get { return direction; }
      set { direction = value; }
    }

    public void AddMsgLog(SoapMsgLog msgLog) {
      entries.ExpandMaxSize((uint) MAX_LIST);
      msgs.MaxSize = entries.MaxSize;

      msgLog.Register(changed);
      msgLogs.Add(msgLog);	// Save the log in a list (entries with a doc get used to decorate entries that come later)
    
      ListMsgs(msgLog);		// Then add it to our list (all messages, including ones with no doc
    }

		private SoapMsgLog.Changed changed = null;
		private void Init() {
			InitializeComponent();
			changed = new SoapMsgLog.Changed(msgLog_OnChangedEvent);
			msgs.DoubleClick += new EventHandler(msgs_DoubleClick);
		}

    private void SetControlButtons() {
      myUnitTestsBtn.Visible = ShowControlButtons;
      myClearBtn.Visible = ShowControlButtons;
      myRepeatMsgBtn.Visible = ShowControlButtons;
      myViewMsgStreamBtn.Visible = ShowControlButtons;
      myReqBtn.Visible = ShowControlButtons;
      myMsgCount.Visible = ShowControlButtons;
    }

    private bool  updateRealTime = true;      // Should log changes update UI in real time (default is yes)
		public bool UpdateRealTime {
			get { return updateRealTime; }
			set { updateRealTime = value; }
		}

		private int msgCount = 0;
		private void msgLog_OnChangedEvent	(LogEntry entry) {
			if (this.InvokeRequired) {
        if (UpdateRealTime) this.Invoke(changed, new object[] { entry }); else Add(entry, false);
			} else {
				Add (entry, true);
        this.Invalidate();
			}
		}

		public MsgLogListControl() : base() {
			Init();
		}

		public MsgLogListControl(SoapMsgLog log) : base() {
			Init();
			AddMsgLog   (log);			// This adds this log to our list of messages (and also adds this log to the list of all logs)
		}
    
    void msgs_DoubleClick(object sender, EventArgs e) {
      if (msgs.SelectedIndex < 0) return;                         // nothing is selected
      string	     nst   = (string) msgs.SelectedItem;			// the selection is in the listbox on the left side of the display
      LogEntry        nle    = (LogEntry) entries[msgs.SelectedIndex];
      MsgLogUI       logUi  = new MsgLogUI(nst, nle);
      logUi.ShowDialog();
    }

		public void ListMsgs() {
    entries.Clear();
		msgs.Items.Clear();    
    foreach (SoapMsgLog log in msgLogs)			// The log entries being displayed include all registered servers, not just the one server
			ListMsgs (log);
		}

		/* ListMsg(log) adds all the entries to the display. A lot of new parts of display are in this method, leveraging logEntry */
		private void ListMsgs(SoapMsgLog log) {
			foreach (LogEntry le in log.Msgs) {
				if ((le.doc == null) && (le.MsgStr.Equals("\r\n"))) {
					// nope
				} else Add (le, true);
			}
			if (log.Msgs.Count > 0) msgs.SelectedIndex = 0;
		}

    public void Add(LogEntry msg, bool updateUI) {
			msgCount++;

      if (direction == DirectionEnum.NewFirst) Prepend (msg, msgCount, updateUI); else Append(msg, msgCount, updateUI);

			if (updateUI) myMsgCount.Text	= entries.Count + "(" + msgCount + ")";		// Update the amount of records we've loaded (up to the rollover point)
		}

		/* Append( ... ) add entries to our list and optionally update the display */
    public void Append(LogEntry msg, int i, bool updateUI) {
      if (updateUI) {
				msgs.AppendItem(i + ": " + msg.Summary);
        msgs.SelectedIndex = msgs.Items.Count - 1;
      }
      entries.Add(msg);
    }

    public void Prepend(LogEntry msg, int i, bool updateUI) {
      entries.Insert(0, msg);
      if (updateUI) {
        msgs.PrependItem(i + ": " + msg.Summary);
        msgs.SelectedIndex = 0;
      }
    }

    void msgs_SelectedIndexChanged(object sender, EventArgs e) {
      if (msgs.SelectedIndex >= 0 && msgs.SelectedIndex < entries.Count)
        msg.Text = entries[msgs.SelectedIndex].ToString();
    }

             void msgs_SelectedIndexChanged_1(object sender, EventArgs e) {
               if (msgs.SelectedIndex >= 0 && msgs.SelectedIndex < entries.Count)				// In case we've just cleared and browser still has old indices
                 msg.Text = entries[msgs.SelectedIndex].ToString();
             }

             void myViewMsgStreamBtn_Click(object sender, EventArgs e) {
               MsgLogUI logUi = new MsgLogUI(this.Text, msgLogs.ToArray());
               logUi.ShowDialog();
             }

             void myRepeatMsgBtn_Click(object sender, EventArgs e) {
               MsgRepeaterUI repeater;
               if (msgs.SelectedIndex < 0) {
                 repeater = new MsgRepeaterUI(new LogEntry(LogEntry.DirectionType.Outgoing));
               } else {
                 LogEntry nle = entries[msgs.SelectedIndex];
                 if (nle.Direction == LogEntry.DirectionType.Incoming) {
                   MessageBox.Show("Cannot repeat an incoming message");
                   return;
                 }

                 LogEntry newle = new LogEntry(nle.Url, nle.local, nle.rem, nle.Direction, nle.ContentType, Parts.IO.StreamUtil.StringToStream(msg.Text), null);
                 repeater = new MsgRepeaterUI(newle);
               }
               DialogResult result = repeater.ShowDialog();
               if (result == DialogResult.Cancel) return;
               ListMsgs();
             }

             void myUnitTestsBtn_Click_1(object sender, EventArgs e) {
               SoapUnitTestForm suf = new SoapUnitTestForm(msgLogs[0]);   // I don't think you can have more than one service here, but list may impl this.
               suf.ShowDialog();
               msg.Text = "";
               ListMsgs();
             }

             void myClearBtn_Click(object sender, EventArgs e) {
               foreach (SoapMsgLog log in msgLogs) {
                 log.Msgs.Clear();
               }
               msg.Text = "";
               ListMsgs();
             }

             void myReqBtn_Click(object sender, EventArgs e) {
               if (msgs.SelectedIndex < 0 || msgs.SelectedIndex >= entries.Count) return;
               LogEntry nle = entries[msgs.SelectedIndex];
               if (nle.req == null) {
                 MessageBox.Show("There is no associated web request");
               } else {
                 ObjectBrowserForm objForm = new ObjectBrowserForm(nle.req);
                 objForm.ShowDialog();
               }
             }

             void myRefreshBtn_Click(object sender, EventArgs e) {
               ListMsgs();
             }
  }
  #pragma warning restore 414
}
