using System;

namespace Parts.Text.MIME.Parser
{
   /// <summary>
   /// Byte count and timing data for a file.
   /// </summary>
   public class DataRecord : EventArgs
   {
      private string fname;
      private long cumulativeTotal;
      private long startTime = 0;
      private long thisTime = 0;
      private bool complete = false;
      private long max = -1;
      
      /// <summary>
      /// Initializes a new instance of the <see cref="DataRecord"/> class.
      /// </summary>
      /// <param name="fname">The fname.</param>
      /// <param name="startTime">The start time.</param>
      /// <param name="cumulativeTotal">The cumulative total.</param>
      /// <param name="complete">if set to <c>true</c> [complete].</param>
      /// <param name="max">The max.</param>
      public DataRecord( string fname, long startTime, long cumulativeTotal, bool complete, long max )
      {
         this.fname = fname;
         this.cumulativeTotal = cumulativeTotal;
         this.complete = complete;
         this.max = max;
         this.startTime = startTime;
         this.thisTime = DateTime.Now.Ticks;
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DataRecord"/> class.
      /// </summary>
      /// <param name="fname">The fname.</param>
      /// <param name="startTime">The start time.</param>
      /// <param name="cumulativeTotal">The cumulative total.</param>
      /// <param name="complete">if set to <c>true</c> [complete].</param>
      public DataRecord( string fname, long startTime, long cumulativeTotal, bool complete ) : this( fname, startTime, cumulativeTotal, complete, -1 )
      {
      }

      /// <summary>
      /// Gets the bytes per sec.
      /// </summary>
      /// <value>The bytes per sec.</value>
      public long BytesPerSec
      {
         get
         {
            if( this.ElapsedTimeSecs == 0 )
               return this.CumulativeTotal;

            return  this.CumulativeTotal / this.ElapsedTimeSecs;
         }
      }

      /// <summary>
      /// Gets the elapsed time secs.
      /// </summary>
      /// <value>The elapsed time secs.</value>
      public long ElapsedTimeSecs
      {
         get
         {
            return (long) ((this.thisTime - this.startTime) / Math.Pow( 10, 7 ));
         }
      }

      /// <summary>
      /// Gets the start time.
      /// </summary>
      /// <value>The start time.</value>
      public long StartTime
      {
         get
         {
            return this.startTime;
         }
      }

      /// <summary>
      /// Gets the name of the file.
      /// </summary>
      /// <value>The name of the file.</value>
      public string FileName
      {
         get
         {
            return this.fname;
         }
      }
      /// <summary>
      /// Gets the cumulative total.
      /// </summary>
      /// <value>The cumulative total.</value>
      public long CumulativeTotal
      {
         get
         {
            return this.cumulativeTotal;
         }
      }

      /// <summary>
      /// Gets a value indicating whether this <see cref="DataRecord"/> is complete.
      /// </summary>
      /// <value><c>true</c> if complete; otherwise, <c>false</c>.</value>
      public bool Complete
      {
         get
         {
            return this.complete;
         }
      }

      /// <summary>
      /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
      /// </summary>
      /// <returns>A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.</returns>
      public override string ToString()
      {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();
         sb.Append( this.fname );
         sb.Append( ": " );
         sb.Append( this.cumulativeTotal );
         sb.Append( " bytes" );
         if( !this.complete )
         {
            sb.Append( " (in progress)");

            string pct = this.Percent;
            if( pct != null )
            {
               sb.Append( " " );
               sb.Append( pct );
               sb.Append( "%" );
            }
         }
         else
            sb.Append( " (complete)");

         sb.Append( " [" ); 
         sb.Append( this.BytesPerSec / 1024 );
         sb.Append( " kilobytes per second" );
         sb.Append( "]" );

         return  sb.ToString();
      }

      /// <summary>
      /// Gets the percent.
      /// </summary>
      /// <value>The percent.</value>
      public string Percent
      {
         get
         {
            if( this.max == -1 || this.max == 0 )
               return null;
            
            return ((float )(100 * this.cumulativeTotal / this.max )).ToString( "0" );
         }
      }
   }
}
