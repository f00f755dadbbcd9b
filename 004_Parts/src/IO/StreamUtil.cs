/*
 * Stream helpers built on blocking Read and Write calls: copying with or without a byte limit,
 * cloning to memory, converting between strings and streams in ASCII, and reading or writing
 * CRLF-terminated lines. Copy does the work for Clone and StreamToBuf, and ReadLine gathers bytes
 * in a MemoryStream and decodes them through the StreamToString overload that rewinds it.
 */
using System.Text;
using System.IO;

namespace Parts.IO
{
    /// <summary>
    /// Encapsulates miscellaneous utility functions on streams of all kinds.
    /// </summary>
    public class StreamUtil
    {
        /// <summary>
        /// Clones a stream by creating a new MemoryStream and then copying all data
        /// from the old stream. Output steam is always 0-indexed.
        /// </summary>
        public static MemoryStream Clone(Stream input) {
            // Copies from the input's current position, not its start, and restores that position
            // only when the input can seek; the returned stream's position is where the copy
            // ended.
            long mypos = 0;
            // Create new MemoryStream
            MemoryStream outStream = new MemoryStream();
            if (input.CanSeek)
                mypos = input.Position;
            // Copy from old stream to new
            Copy(input, outStream);
            // Reset input stream to original position
            if (input.CanSeek)
                input.Position = mypos;
            return (outStream);
        }

        public static byte[] StreamToBuf(Stream input) {
            MemoryStream ms = Clone(input);
            // ToArray returns every written byte regardless of position, so the position Clone
            // leaves does not matter here.
            return (ms.ToArray());
        }

        /// <summary>
        /// Copies the remaining data in a given incoming stream <code>input</code> to
        /// an outgoing stream <code>output</code>.
        /// </summary>
        public static void Copy(Stream input, Stream output) {
            // Create tiny buffer
            byte[] buffer = new byte[128];
            int bytesRead = 0;
            // While the buffer still contains data
            while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0) {
                output.Write(buffer, 0, bytesRead);
            }
        }

        // computes how much can be read without passing the size limit (-1 if no limit sent in).
        static private int chunkSize(long cum, int bufLength, long size) {
            // A negative size means no limit; otherwise each read is cut to what remains, so size
            // 2500 with a 1024-byte buffer asks for 1024, 1024 and then 452.
            if (size < 0) return (bufLength);
            return (cum + bufLength > size ? (int) (size - cum) : bufLength);
        }

        /// <summary>
        /// Copies the remaining data in a given incoming stream <code>input</code> (up
        /// to <code>size</code> bytes) to an outgoing stream <code>output</code>.
        /// </summary>
        public static void Copy(Stream ins, Stream outs, long size) {
            // Create tiny buffer
            byte[] buffer = new byte[1024];
            int bytesRead = 0;
            long total = 0;
            // While the buffer still contains data
            while ((size < 0 || total < size) && (bytesRead = ins.Read(buffer, 0, chunkSize(total, buffer.Length, size))) > 0) {
                outs.Write(buffer, 0, bytesRead);
                total += bytesRead;
            }
            outs.Flush();
        }

        /// <summary>
        /// Copies all of the character data from a TextReader <code>input</code> to a
        /// TextWriter <code>output</code>.
        /// </summary>
        public static void Copy(TextReader input, TextWriter output) {
            // Create tiny buffer
            char[] buffer = new char[128];
            int charsRead = 0;
            // While the buffer still contains data...
            while ((charsRead = input.Read(buffer, 0, buffer.Length)) > 0) {
                output.Write(buffer, 0, charsRead);
                // Flushes after every chunk, so data reaches the writer's target while the copy
                // continues.
                output.Flush();
            }
        }

        public static Stream StringToStream(string str) {
            ASCIIEncoding encode = new System.Text.ASCIIEncoding();
            // ASCII encoding turns characters above 127 into '?'; the stream starts at position 0.
            MemoryStream msg = new System.IO.MemoryStream(encode.GetBytes(str));
            return msg;
        }

        public static string StreamToString(MemoryStream msg) {
            long mypos = msg.Position;
            // Rewinds to read the whole buffer and then restores the caller's position; ReadLine
            // depends on this because its buffer sits at its end.
            msg.Position = 0;
            string ret = StreamToString((Stream)msg);
            msg.Position = mypos;
            return ret;
        }

        /// <summary>
        /// Converts a byte stream into a string. No promises that the object is plain
        /// text.
        /// </summary>
        public static string StreamToString(Stream strm) {
            // StreamReader decodes from the current position to the end, as UTF-8 unless a byte
            // order mark says otherwise.
            StreamReader s = new System.IO.StreamReader(strm);
            return (s.ReadToEnd());
        }

        /// <summary>
        /// reads a single line, on \r\n, \n, \n\r
        /// </summary>
        public static string ReadLine(Stream s) {
            MemoryStream ss = new MemoryStream();
            int c = -1;
            int f = -1;
            while (true) {
                // A '\r' is held back in f: if '\n' follows it is dropped with the line ending,
                // otherwise it is written before the next byte; at end of stream whatever was
                // gathered is returned, an empty string if nothing.
                c = s.ReadByte();
                if (c == '\n') break;
                if (f != -1) {
                    ss.WriteByte((byte)f);
                    f = -1;
                }
                if (c == -1) break;
                if (c == '\r') f = c;
                else ss.WriteByte((byte)c);
            }
            return (StreamToString(ss));
        }

        public static void Write(Stream outStream, string s) {
            byte[] data = System.Text.Encoding.ASCII.GetBytes(s);
            outStream.Write(data, 0, data.Length);
        }

        public static void WriteLine(Stream outStream, string s) {
            // Always ends with "\r\n", which ReadLine removes again.
            Write(outStream, s + "\r\n");
        }
    }
}
