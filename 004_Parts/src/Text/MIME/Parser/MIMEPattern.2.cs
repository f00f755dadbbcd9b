namespace Parts.Text.MIME.Parser
{
    /// <summary>
    /// A matcher for multi-part mime boundary patterns 
    /// </summary>
    public class MIMEPattern
    {
        long currentMatchPos = -1,
            patternLen = 0;
        long[] lastPosOf;
        long[,] prefixPos;
        byte[] patternBytes;

        internal static byte[] ToByte(char[] buffer)
        {
            byte[] sbytes = new byte[buffer.Length];
            for (int i = 0; i < buffer.Length; i++)
                sbytes[i] = (byte)buffer[i];
            return sbytes;
        }

        /// <summary>
        /// Constructs a new MIMEPattern for a given pattern string.
        /// The string cannot contain non-ascii characters
        /// </summary>
        /// <param name="patternStr"></param>
        public MIMEPattern(string patternStr)
            : this(patternStr.ToCharArray())
        { }

        /// <summary>
        /// constructs a new pattern for the boundary string
        /// </summary>
        /// <param name="patternChars"></param>
        public MIMEPattern(char[] patternChars)
        {
            patternLen = patternChars.Length;
            patternBytes = ToByte(patternChars);
            Compile();
        }

        /// <summary>
        /// Length of the pattern int bytes
        /// </summary>
        public long Length
        {
            get
            {
                return patternLen;
            }
        }

        /// <summary>
        /// Attempts to match the prefix of this pattern to the buffer
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns>-1 if no bytes in the buffer matched otherwise, the 
        /// position index in the buffer where the first matching character occurred.
        /// Use CurrentMatchPos to track where a match occurred</returns>
        public long MatchPrefix(byte[] buffer)
        {
            return MatchPrefix(buffer, buffer.Length);
        }


        private long GetLookAhead(long bufferPos, long bufferLen)
        {
            return (bufferPos + patternLen) < bufferLen ?
                patternLen - 1 : bufferLen - bufferPos - 1;
        }

        /// <summary>
        /// Attempts to match the prefix of this pattern to the buffer.
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="bufferLen"></param>
        /// <returns>-1 if no bytes in the buffer matched otherwise, the 
        /// position index in the buffer where the first matching character occurred.
        /// Use CurrentMatchPos to track where a match occurred</returns>
        public long MatchPrefix(byte[] buffer, long bufferLen)
        {
            long bufferPos = -(currentMatchPos + 1);
            long lookAhead = 0, advance = 0;
            while (bufferPos < bufferLen)
            {
                lookAhead = GetLookAhead(bufferPos, bufferLen);
                byte buff = buffer[bufferPos + lookAhead];
                byte patt = patternBytes[lookAhead];
                advance = 1;
                if (patt == buff)
                {
                    if (SubMatch(buffer, bufferPos, bufferLen))
                        return bufferPos;//;; matched at this position
                    advance = lookAhead - prefixPos[lookAhead, patt];
                }
                else
                {
                    advance = lookAhead - lastPosOf[buff];
                    if (currentMatchPos >= 0)
                    {
                        currentMatchPos = -1;
                        if (bufferPos + advance < 0)
                            advance = -bufferPos;
                    }
                }
                bufferPos += advance > 0 ? advance : 1;
            }
            currentMatchPos = -1;
            return -1;
        }

        /// <summary>
        /// The position in the matched pattern
        /// </summary>
        public long CurrentMatchPos
        {
            get
            {
                return currentMatchPos;
            }
        }

        /// <summary>
        /// True if the entire pattern has been matched
        /// </summary>
        public bool Matched
        {
            get
            {
                return currentMatchPos + 1 == patternLen;
            }
        }

        private bool SubMatch(byte[] buffer, long bufferPos, long bufferLen)
        {
            long i = currentMatchPos + 1;
            for (; i < patternLen && bufferPos + i < bufferLen; i++)
                if (buffer[bufferPos + i] != patternBytes[i])
                {
                    currentMatchPos = -1;
                    return false;
                }
            currentMatchPos = i - 1;
            return currentMatchPos >= 0;
        }

        private void Compile()
        {
            lastPosOf = new long[256];
            for (long i = 0; i < lastPosOf.Length; i++)
                lastPosOf[i] = -1;

            prefixPos = new long[patternLen, 256];
            for (long i = 0; i < patternLen; i++)
            {
                byte item = patternBytes[i];
                prefixPos[i, item] = lastPosOf[item];
                lastPosOf[item] = i;
            }
        }
    }
}
