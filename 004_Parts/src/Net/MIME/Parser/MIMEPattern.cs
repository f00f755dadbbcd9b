namespace Parts.Net.MIME.Parser {
  /// <summary>
  /// A simple class that implements the Boyer-Moore pattern matching alogrithm
  /// </summary>
  /// By "simple" we mean to assume that all symbols are sepcified by a char, and
  /// that the alphabet consists of all possible char's
  public class MIMEPattern {
    private long[] lastPosOf;
    private long[,] prefixPos;
    private byte[] patternBytes;
    internal static byte[] ToByte(char[] buffer) {
      byte[] bytes = new byte[buffer.Length];
      for (int i = 0; i < buffer.Length; i++)
        bytes[i] = (byte)buffer[i];
      return bytes;
    }
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="patternStr">the match pattern string</param>
    public MIMEPattern(string patternStr) :
      this(patternStr.ToCharArray()) {}
      
    
    private long currentMatchPos = -1;
    private long patternLen = 0;
 
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="patternChars">the match pattern char array</param>
    public MIMEPattern(char[] patternChars) {
      patternLen = patternChars.Length;
      patternBytes = ToByte(patternChars);
      Compile();
    }

    /// <summary>
    /// The number of bytes in the match pattern
    /// </summary>
    /// <returns>the number of bytes in the match pattern</returns>
    public long Length { get { return patternLen; } }

    /// <summary>
    /// Match the string in the whole buffer
    /// </summary>
    /// <param name="buffer">the buffer to be matched</param>
    /// <returns>position of match or -1 if no match</returns>
    public long MatchPrefix(byte[] buffer) { return MatchPrefix(buffer, buffer.Length); }

    /// <summary>
    /// Note that we save some real lookahead if we are near the end of the buffer
    /// </summary>
    /// <param name="bufferPos">the position in the buffer to be matched</param>
    /// <param name="bufferLen">the length of the buffer</param>
    /// <returns>the number of symbols we can "lookahead" without falling off the end of the buffer</returns>
    private long GetLookAhead(long bufferPos, long bufferLen) {
      long maxLookAheadDefaultCase = patternLen - 1;
      long maxLookAhead;
      if (bufferPos + patternLen >= bufferLen) // we are near the end of the buffer
        maxLookAhead = (bufferLen - bufferPos - 1);
      else
        maxLookAhead = maxLookAheadDefaultCase;
      return maxLookAhead;
    }

    /// <summary>
    /// Match the string anywhere in the buffer
    /// </summary>
    /// <param name="buffer">the buffer to be matched</param>
    /// <param name="bufferLen">the length of the buffer</param>
    /// <returns>position of match or -1 if no match</returns>
    public long MatchPrefix(byte[] buffer, long bufferLen) {
      long bufferPos = -(currentMatchPos + 1);
      long lookAhead = 0;
      while (bufferPos < bufferLen) {       
        lookAhead = GetLookAhead(bufferPos, bufferLen);
        byte bufferByte = buffer[bufferPos + lookAhead];
        byte patternByte = patternBytes[lookAhead];

        long inc = 1;
        if (patternByte == bufferByte) {
          if (SubMatch(buffer, bufferPos, bufferLen))
            return bufferPos;
          inc = lookAhead - prefixPos[lookAhead,patternByte];
        }
        else
          inc = lookAhead - lastPosOf[bufferByte];
        bufferPos += inc > 0 ? inc : 1;
      }
      currentMatchPos = -1;
      return -1;
    }
    /// <summary>
    /// Returns the length of current prefixed match
    /// </summary>
    public long CurrentMatchPos { get { return currentMatchPos; } }
    /// <summary>
    /// Returns true if the prefix pattern has been fully matched
    /// </summary>
    public bool Matched { get { return currentMatchPos + 1 == patternLen; } }
  
    /// <summary>
    /// Try to match the pattern right here
    /// </summary>
    /// <param name="buffer">the buffer to be matched</param>
    /// <param name="bufferPos">the position in the buffer to be matched</param>
    /// <param name="bufferLen">the length of the buffer</param>
    /// <returns>true if the pattern matches up to the end of the pattern or buffer</returns>
    private bool SubMatch(byte[] buffer, long bufferPos, long bufferLen) {
        long i = 0;
        for (i = currentMatchPos + 1;
            i < patternLen && bufferPos + i < bufferLen;
            i += 1) {
          if (buffer[bufferPos + i] != patternBytes[i]) {
            currentMatchPos = -1;
            return false;
          }
        }
      currentMatchPos = i-1;
      return currentMatchPos >= 0;
    }
 
    /// <summary>
    /// prepares the data structures for the algorithm
    /// </summary>
    private void Compile() {
      lastPosOf = new long[256];
      for (long i = 0; i < lastPosOf.Length; i++) lastPosOf[i] = -1;
      prefixPos = new long[patternLen, 256];
      for (long i = 0; i < patternLen; i++) {
        byte k = patternBytes[i];
        prefixPos[i, k] = lastPosOf[k];
        lastPosOf[k] = i;
      }
    }
  }
}
