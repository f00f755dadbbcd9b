using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Parts.Webservices
{
    /// <summary>
    /// A dialog to edit an outgoing message and its URL, send it (MsgRepeater) and see the reply.
    /// </summary>
    public class MsgRepeaterUI : Form
    {
        TextBox url = new TextBox();
        TextBox msg = new TextBox();
        TextBox reply = new TextBox();
        Button send = new Button();
        Button close = new Button();
        LogEntry entry;

        public MsgRepeaterUI(LogEntry entry)
        {
            this.entry = entry;
            Text = "Repeat message";
            ClientSize = new Size(640, 520);
            url.SetBounds(8, 8, 624, 20);
            url.Text = entry.Url;
            foreach (TextBox t in new TextBox[] { msg, reply })
            {
                t.Multiline = true;
                t.ScrollBars = ScrollBars.Both;
                t.WordWrap = false;
            }
            msg.SetBounds(8, 36, 624, 220);
            msg.Text = entry.ToString();
            reply.SetBounds(8, 264, 624, 212);
            reply.ReadOnly = true;
            send.SetBounds(476, 486, 75, 23);
            send.Text = "Send";
            send.Click += new EventHandler(send_Click);
            close.SetBounds(557, 486, 75, 23);
            close.Text = "Close";
            close.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { url, msg, reply, send, close });
            CancelButton = close;
        }

        /// <summary>Sends the edited message; after a send the dialog closes with OK.</summary>
        public void Send()
        {
            LogEntry edited = new LogEntry(url.Text, entry.local, entry.rem, LogEntry.DirectionType.Outgoing, entry.ContentType,
                new System.IO.MemoryStream(Encoding.UTF8.GetBytes(msg.Text)), null);
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("content-type", entry.ContentType ?? "text/xml; charset=utf-8");
            Parts.AdvancedCollections.Tuple<System.Net.HttpWebResponse, byte[]> r =
                MsgRepeater.PostMessage(url.Text, "POST", headers, new MsgType(edited), true, true);
            reply.Text = (int)r.First.StatusCode + " " + r.First.StatusDescription + "\r\n" + Encoding.UTF8.GetString(r.Second);
            close.DialogResult = DialogResult.OK;
        }

        void send_Click(object sender, EventArgs e)
        {
            try { Send(); }
            catch (Exception ex) { reply.Text = ex.Message; }
        }
    }
}
