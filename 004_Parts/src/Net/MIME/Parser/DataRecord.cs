/*
 * Carries progress for one file transfer as event data: file name, bytes so far, a completion flag
 * and an optional expected total. It is timestamped at construction, so the rate and percentage
 * are worked out from the start time the caller supplies.
 */
using System;
using System.Text;

namespace Parts.Net.MIME.Parser {
  public class DataRecord : EventArgs {
    private string fname;
    private long cumulativeTotal;
    private long startTime = 0;
    private long thisTime = 0;
    private bool complete = false;
    private long max = -1;
    public DataRecord(string fname, long startTime, long cumulativeTotal, bool complete, long max) {
      this.fname = fname;
      this.cumulativeTotal = cumulativeTotal;
      this.complete = complete;
      this.max = max;
      this.startTime = startTime;
      // Ticks are 100-nanosecond units, so ElapsedTimeSecs divides the tick difference by 10^7.
      this.thisTime = DateTime.Now.Ticks;
    }
    public DataRecord(string fname, long startTime, long cumulativeTotal, bool complete) :
        this(fname, startTime, cumulativeTotal, complete, -1) { }
    public long BytesPerSec {
      get {
        // Under one whole elapsed second, the total itself is reported as the rate, which avoids
        // dividing by zero; for example, 5000 bytes after 2 s gives 2500.
        if (ElapsedTimeSecs == 0)
          return CumulativeTotal;
        else
          return CumulativeTotal / ElapsedTimeSecs;
      }
    }
    public long ElapsedTimeSecs {
      get {
        return (long)((thisTime - startTime) / Math.Pow(10, 7));
      }
    }
    public long StartTime {
      get {
        return startTime;
      }
    }
    public string FileName {
      get {
        return fname;
      }
    }
    public long CumulativeTotal {
      get {
        return cumulativeTotal;
      }
    }
    public bool Complete {
      get {
        return complete;
      }
    }
    override public string ToString() {
      StringBuilder buf = new StringBuilder();
      buf.Append(fname);
      buf.Append(": ");
      buf.Append(cumulativeTotal);
      buf.Append(" bytes");
      if (!complete) {
        buf.Append(" (in progress)");
        string pc = Percent;
        if (pc != null) {
          buf.Append(" ");
          buf.Append(pc);
          buf.Append("%");
        }
      }
      else
        buf.Append(" (complete)");
      buf.Append(" [");
      buf.Append(BytesPerSec / 1024);
      buf.Append(" kilobytes per second");
      buf.Append("]");

      return buf.ToString();
    }
    public string Percent {
        get {
          // A max of -1 means there is no known total, so no percentage is given; the division is
          // done in integers before the float cast, so 150 of 400 gives 37.
          if (max == -1) return null;
          else return ((float)(100 * cumulativeTotal / max)).ToString();
        }
    }
  }
}
