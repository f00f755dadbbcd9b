/*
 * Holds one log entry: its type, creation time, an optional exception, an optional verbosity, a
 * message and a sequence number. Both public constructors chain to the private one, so every
 * instance takes the next number from a static counter. Error items carry an exception and no
 * verbosity, while info and warning items carry a verbosity and no exception. The ComponentModel
 * attributes group and describe the properties for display in a property grid.
 */
using System;
using System.ComponentModel;

namespace Parts.Log
{
    [System.ComponentModel.DefaultProperty("Name")]
    public class LogItem
    {
        /// <summary>
        /// Shared by all instances; the first item gets 1 because the increment happens before the
        /// value is read.
        /// </summary>
        private static int seqNo = 0;
        private int mySeqNo;

        /// <summary>
        /// Setting this changes only this item's number and leaves the shared counter as it is.
        /// </summary>
        public int SeqNo
        {
            get
            {
                return mySeqNo;
            }
            set
            {
                mySeqNo = value;
            }
        }

        /// <summary>
        /// Error is 3 rather than 2; ToString prints the names, so only casts or stored numbers see
        /// the values.
        /// </summary>
        public enum EntryType { Info = 0, Warning = 1, Error = 3 }

        private EntryType entryType = EntryType.Info;
        private DateTime time;
        private Exception ex = null;
        private Verbosity? verbosity = null;
        private string msg = null;

        private LogItem()
        {
            // Interlocked makes the increment atomic, so items created on different threads still
            // get distinct numbers.
            mySeqNo = System.Threading.Interlocked.Increment(ref seqNo);
        }

        public LogItem(Exception ex, string msg)
            : this()
        {
            this.entryType = EntryType.Error;
            // Local time at creation, not UTC.
            this.time = DateTime.Now;
            this.ex = ex;
            this.msg = msg;
            this.verbosity = null;
        }

        public LogItem(EntryType type, Verbosity vb, string msg)
            : this()
        {
            this.entryType = type;
            this.time = DateTime.Now;
            this.verbosity = vb;
            this.msg = msg;
            this.ex = null;
        }

        [System.ComponentModel.Category("Log")]
        [System.ComponentModel.Description("Entry Type")]
        public EntryType LogEntryType
        {
            get
            {
                return entryType;
            }
            set
            {
                entryType = value;
            }
        }

        [System.ComponentModel.Description("Time")]
        [System.ComponentModel.Category("Log")]
        public DateTime Time
        {
            get
            {
                return time;
            }
            set
            {
                time = value;
            }
        }

        [System.ComponentModel.Category("Exceptions")]
        [System.ComponentModel.Description("Bundled Exception")]
        public Exception Ex
        {
            get
            {
                return ex;
            }
            set
            {
                ex = value;
            }
        }

        [System.ComponentModel.Description("Verbosity Level")]
        [System.ComponentModel.Category("Log")]
        public Verbosity? Verbosity
        {
            get
            {
                return verbosity;
            }
            set
            {
                verbosity = value;
            }
        }

        [System.ComponentModel.Category("Log")]
        [System.ComponentModel.Description("Log Message")]
        public string Msg
        {
            get
            {
                return msg;
            }
            set
            {
                msg = value;
            }
        }

        /// <summary>
        /// Walks the exception and its inner exceptions, putting ":" before each message; an outer
        /// "A" wrapping an inner "B" gives ":A:B", and a null exception gives an empty string.
        /// </summary>
        public string ExceptionMessages
        {
            get
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                Exception e = this.ex;

                while (e != null)
                {
                    sb.Append(":");
                    sb.Append(e.Message);
                    e = e.InnerException;
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Gives "[7] &lt;time&gt; Error: msg [:A:B]" for errors and "[8] &lt;time&gt; Warning:
        /// msg" for other types; the time uses the current culture's default format.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("[");
            sb.Append(this.mySeqNo);
            sb.Append("] ");
            sb.Append(this.Time.ToString());

            if (this.LogEntryType == EntryType.Error)
            {
                sb.Append(" Error: ");
                sb.Append(msg);
                sb.Append(" [");
                sb.Append(this.ExceptionMessages);
                sb.Append("]");
            }
            else
            {
                sb.Append(" ");
                sb.Append(this.LogEntryType.ToString());
                sb.Append(": ");
                sb.Append(msg);
            }
            return sb.ToString();
        }
    }
}
