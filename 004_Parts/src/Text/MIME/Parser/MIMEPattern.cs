/*
 * Matches a boundary pattern across successive byte blocks, using a prefix table in the
 * Knuth–Morris–Pratt style. The table is built once in the constructor. patternMatchPos carries
 * over between MatchPrefix calls, so one instance follows a single stream; SaveBodyFast creates a
 * new one for each part. CurrentMatchPos and Matched expose that state to the caller.
 */
namespace Parts.Text.MIME.Parser
{
	/// <summary>
	/// Summary description for MIMEPattern.
	/// </summary>
	public class MIMEPattern
	{
		/// <summary>
		/// prefix[i] is the index that ends the longest proper prefix which is also a suffix ending
		/// at i, or -1; for "abab" the table is {-1, -1, 0, 1}.
		/// </summary>
		int[] prefix;
		byte[] pattern;
		/// <summary>
		/// Index of the last matched pattern byte; -1 means none.
		/// </summary>
		int patternMatchPos = -1;

		/// <summary>
		/// delegate PartEnd
		/// </summary>
		public delegate void PartEnd();

		/// <summary>
		/// event 
		/// </summary>
		public event PartEnd OnPartEnd;
		/// <summary>
		/// pattern as byte[]
		/// </summary>
		/// <param name="pattern"></param>
		public MIMEPattern(byte[] pattern)
		{
			this.pattern = pattern;
			this.prefix = new int[pattern.Length];

			// An empty pattern makes this index throw.
			prefix[0] = patternMatchPos = -1;

			for( int i = 1; i < prefix.Length; i++ )
			{
				int j;
				for( j = prefix[i - 1]; j >= 0 && pattern[j+1] != pattern[i]; j = prefix[j] ) {}
				prefix[i] = pattern[j+1] == pattern[i] ? j + 1 : j;
			}
		}

		/// <summary>
		/// pattern as char[]
		/// </summary>
		/// <param name="pattern"></param>
		public MIMEPattern(char[] pattern)
		{
			this.pattern = new byte[pattern.Length];
			for( int i = 0; i < pattern.Length; i++ )
				this.pattern[i] = (byte) pattern[i];

			this.prefix = new int[pattern.Length];

			prefix[0] = patternMatchPos = -1;

			for( int i = 1; i < prefix.Length; i++ )
			{
				int j;
				// Here pattern names the char[] parameter, not the byte field, so the table is
				// computed from the chars.
				for( j = prefix[i - 1]; j >= 0 && pattern[j+1] != pattern[i]; j = prefix[j] ) {}
				prefix[i] = pattern[j+1] == pattern[i] ? j + 1 : j;
			}
		}

		/// <summary>
		/// byte[], number of bytes to read 
		/// </summary>
		/// <param name="buffer"></param>
		/// <param name="readCount"></param>
		/// <returns></returns>
		public long MatchPrefix(byte[] buffer, long readCount)
		{
			long numBytesNoMatch;
			// Stops at the end of the block or once the whole pattern has matched.
			for(numBytesNoMatch = 0; numBytesNoMatch < readCount && patternMatchPos < pattern.Length - 1; )
			{
				while( numBytesNoMatch < readCount
					&& patternMatchPos >= 0
					&& buffer[numBytesNoMatch] != pattern[patternMatchPos+1])
				{
					// On a mismatch, falls back along the prefix table to a shorter partial match.
					patternMatchPos = prefix[patternMatchPos];
				}

				if(numBytesNoMatch < readCount && buffer[numBytesNoMatch] == pattern[patternMatchPos+1])
				{
					patternMatchPos++;
					numBytesNoMatch++;
				}
				else if( patternMatchPos == -1 )
				{
					// A byte that starts no match is skipped.
					numBytesNoMatch++;
				}
				
			} 
			// On a full match the position is just past the pattern, so pattern.Length is
			// subtracted; SaveBodyFast treats the result as the offset where the boundary starts.
			return patternMatchPos == pattern.Length - 1 ? 
				numBytesNoMatch - pattern.Length : numBytesNoMatch;
		}

		/// <summary>
		/// CurrentMatchPos
		/// </summary>
		public long CurrentMatchPos
		{
			get{ return patternMatchPos; }
		}

		/// <summary>
		/// true / false
		/// </summary>
		public bool Matched
		{
			get{ return patternMatchPos == pattern.Length - 1; }
		}

		/// <summary>
		/// int
		/// </summary>
		public int Length
		{
			get{ return pattern.Length; }
		}
	}
}
