using System;
using System.IO;
using System.Collections;

namespace Parts.Net.MIME.Parser
{
    // This class puts back data that we read too far while looking for delimiters.
    // It only implements the methods need by MimeParser, which are a subset of the
    // Streawm methods, plus the the Putback method used to put back data.
    public class UndoStream : Stream
    {
        // Keep the underlying stream in _innerStream.
        private Stream _innerStream;

        // If the put pack buffers are not empty,
        // they are emptied before the _innerStream is touched.
        private ArrayList bufList = new ArrayList();

        // Keep track of the current absolute position in the stream.
        private long _streamPosition = 0;


        // Constructor, save the innerStream.
        public UndoStream(Stream innerStream)
        {
            _innerStream = innerStream;
        }

        // Only properties I need.
        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanRead
        {
            get { return true; }
        }

        // The position never needs to be set.
        public override long Position
        {
            get
            {
                return _streamPosition;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        // Other unsupported operations.
        public override bool CanWrite
        {
            get { throw new NotSupportedException(); }
        }


        public override long Length
        {
            get { throw new NotSupportedException(); }
        }


        // These are the methods we need.

        // Just forward this to the more complex readimplementation.
        public override int Read(byte[] buffer, int offset, int count)
        {
            return (int)Read(buffer, (long)offset, (long)count);
        }


        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Flush()
        {
            throw new NotSupportedException();
        }


        // The actual read method.
        public long Read(byte[] buffer, long offset, long count)
        {
            lock (this)
            {
                if (count == 0)
                    return 0;

                long tot = 0;

                // If the putback buffers are not empty, get it from there.
                if (bufList.Count > 0)
                    tot = ReadFromPutback(buffer, offset, count);

                // Otherwise, read it from the innerStream.
                else
                    tot = _innerStream.Read(buffer, (int)offset, (int)count);

                _streamPosition += tot;
                return tot;
            }
        }


        // This places data into the putback buffers.
        public void Putback(byte[] putback, long pos, long count)
        {
            lock (this)
            {
                if (count == 0)
                    return;

                Buffer buf = new Buffer(putback, pos, count);
                bufList.Add(buf);
                _streamPosition -= count;
            }
        }


        // Read the data from the innerStream.
        private long ReadFromInnerStream(
                                          byte[] buffer,
                                          long offset,
                                          long count)
        {
            return _innerStream.Read(buffer, (int)offset, (int)count);
        }


        // Read the data from the putback buffers.
        private long ReadFromPutback(byte[] buffer, long offset, long count)
        {
            int last = bufList.Count - 1;
            Buffer buf = (Buffer)(bufList[last]);

            long red = buf.Read(buffer, offset, count);

            if (buf.Empty)
                bufList.RemoveAt(last);
            return red;
        }


        // Are there any putback buffers?
        private bool HavePutback()
        {
            return (bufList.Count > 0);
        }

    }
}
