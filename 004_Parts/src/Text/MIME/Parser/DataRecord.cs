/*
 * Holds one progress snapshot that MIMEPart hands to OnBytesRead listeners. It carries an id
 * (MIMEPart passes the part's file name), start ticks, bytes so far, a completion flag and the
 * expected total, or -1 when the total is unknown.
 */
using System;

namespace Parts.Text.MIME.Parser
{
	/// <summary>
	/// receiverType
	/// </summary>
	public enum ReceiverType {File, InvoiceLineItems};

	/// <summary>
	/// Summary description for DataRecord.
	/// </summary>
	public class DataRecord
	{
		string receiverId = null;
		/// <summary>
		/// startTime is in DateTime ticks, which ToString converts back to a time.
		/// </summary>
		long startTime, cumulative, total;
		bool complete;

		/// <summary>
		/// Receiver-Id, Start time, Number of chars read, true/false, Total number of chars
		/// </summary>
		/// <param name="receiverId"></param>
		/// <param name="startTime"></param>
		/// <param name="cumulative"></param>
		/// <param name="complete"></param>
		/// <param name="total"></param>
		public DataRecord(string receiverId, long startTime, long cumulative, bool complete, long total)
		{
			this.receiverId = receiverId;
			this.startTime = startTime;
			this.cumulative = cumulative;
			this.total = total;
			this.complete = complete;
		}

		/// <summary>
		/// Start Time
		/// </summary>
		public long StartTime
		{
			get{ return startTime; }
		}

		/// <summary>
		/// Receiver-ID
		/// </summary>
		public string ReceiverId
		{
			get{ return receiverId; }
		}

		/// <summary>
		/// Incomplete
		/// </summary>
		public bool IsComplete
		{
			get{ return complete; }
		}

		/// <summary>
		/// Returns the total number of chars read
		/// </summary>
		public long Cumulative
		{
			get{ return cumulative; }
		}

		/// <summary>
		/// Returns the total number of chars
		/// </summary>
		public long Total
		{
			get{ return total; }
		}

		/// <summary>
		/// strings
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// The percentage uses integer division, so 5120 of 20480 shows 25%; a negative total
			// prints "Unknown" and "?".
			return "Receiver Id:" + receiverId + 
				" StartTime:" + (new DateTime(startTime)).ToShortTimeString() + 
				" Cumulative: " + cumulative + " of " + 
					((total < 0) ? "Unknown" : total.ToString()) + "(" +
					((total <= 0) ? "?" : (cumulative * 100 / total).ToString()) + "%)" + 
				" " + ((complete) ? "Complete" : "Incomplete" );
		}
	}
}
