using System;
using System.Collections.Generic;
using System.IO;
using Parts.IO;

namespace Parts.IO
{
    public class ReplacingStream : Stream
    {
        Stream inner;
        public ReplacingStream(Stream inner)
        {
            this.inner = inner;
        }
        //pushback buffer, if empty, replaced in place
        List<byte> memory = new List<byte>();
        /// <summary>
        /// Put back the last read byte
        /// </summary>
        /// <param name="data"></param>
        public void Putback(int data)
        {
            lock (memory)
            {
                memory.Insert(0, (byte)data);
            }
        }
        /// <summary>
        /// put the original bytes back
        /// </summary>
        /// <param name="data"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        public void Putback(byte[] data, int offset, int count)
        {
            lock (memory)
            {
                byte[] b = new byte[count];
                Array.Copy(data, offset, b, 0, count);
                memory.InsertRange(0, b);
            }
        }

        public override void WriteByte(byte value)
        {
            inner.WriteByte(value);
        }
        public override int ReadByte()
        {
            byte[] b = new byte[1];
            int res = this.Read(b, 0, 1);
            if (res == 0)
                return -1;
            return b[0];
        }
        #region delegate all inner stream calls
        public override bool CanRead
        {
            get { return inner.CanRead; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return inner.CanWrite; }
        }

        public override void Flush()
        {
            inner.Flush();
        }

        public override long Length
        {
            get { return inner.Length + memory.Count; }
        }

        public override long Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }
        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }
        #endregion

        public override int Read(byte[] buffer, int offset, int count)
        {
            int data = 0;
            int bBuffer = 0;
            lock (memory)
            {
                if (memory.Count > 0)
                {
                    bBuffer = count >= memory.Count ? memory.Count : count;
                    memory.CopyTo(0, buffer, offset, bBuffer);
                    memory.RemoveRange(0, bBuffer);//destroy it
                    data += bBuffer;
                }
                //no point of reading in this case
                if (data < count)
                    data += inner.Read(buffer, offset + bBuffer, count - data);
            }
            return data;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            inner.Write(buffer, offset, count);
        }
    }
}
