using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Parts.Webservices
{
    /// <summary>
    /// A window showing one logged message, or every message of some logs in order.
    /// </summary>
    public class MsgLogUI : Form
    {
        TextBox text = new TextBox();

        public MsgLogUI(string title, LogEntry entry)
            : this(title, entry.Summary + "\r\n" + entry.ToString())
        {
        }

        public MsgLogUI(string title, SoapMsgLog[] logs)
            : this(title, Join(logs))
        {
        }

        MsgLogUI(string title, string contents)
        {
            Text = title;
            ClientSize = new Size(640, 480);
            text.Multiline = true;
            text.ReadOnly = true;
            text.ScrollBars = ScrollBars.Both;
            text.WordWrap = false;
            text.Dock = DockStyle.Fill;
            text.Text = contents.Replace("\r\n", "\n").Replace("\n", "\r\n");
            Controls.Add(text);
        }

        static string Join(SoapMsgLog[] logs)
        {
            StringBuilder sb = new StringBuilder();
            foreach (SoapMsgLog log in logs)
                foreach (LogEntry e in log.Msgs)
                    sb.Append(e.Summary).Append("\r\n").Append(e.ToString()).Append("\r\n\r\n");
            return sb.ToString();
        }
    }
}
