/*
 * Registers itself with a Logger when constructed and turns each error, warning or info callback
 * into a prefixed text line inserted at index 0 of a ListBox, so the newest message is on top.
 * Close makes incoming messages be dropped, not buffered; Open resumes.
 */
using System;
using System.Windows.Forms;

namespace Parts.Log
{
	public class LogUI : ILogListener
	{
		private ListBox listBox;
		private delegate void InsertFn(Int32 index, object item);
		private InsertFn Insert;
		private bool closed;

		public LogUI(Logger log, ListBox listBox)
		{
			closed = false;
			this.listBox = listBox;
			Insert = new InsertFn(listBox.Items.Insert);
			log.Listen(this);
		}

		public void Close()
		{
			closed = true;
		}

		public void Open()
		{
			closed = false;
		}

		private void AddMsg(String msg)
		{
			if (closed) return;

			// Off the UI thread the insert goes through Invoke with the Insert delegate, bound in
			// the constructor to the list's Items.Insert.
			if (listBox.InvokeRequired)
			{
				listBox.Invoke(Insert, new Object[] { 0, msg });
			}
			else
				listBox.Items.Insert(0, msg);
		}

		public void LogError(Exception e, String msg)
		{
			String str = "Error: " + msg + (e != null ? " :: " +
				e.Message : "");
			AddMsg(str);
		}

		public void LogInfo(Verbosity maxVerbosity, String msg)
		{
			String str = "Info: " + msg;
			AddMsg(str);
		}

		public void LogWarning(Verbosity maxVerbosity, String msg)
		{
			String str = "Warning: " + msg;
			AddMsg(str);
		}
	}
}
