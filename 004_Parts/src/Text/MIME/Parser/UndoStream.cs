using System;
using System.Collections;
using System.IO;

namespace Parts.Text.MIME.Parser
{
	public class UndoStream : System.IO.Stream
	{
		private Stream _innerStream;
		ArrayList bufList = new ArrayList();
		private long _streamPosition = 0;
		
		public UndoStream(Stream innerStream)
		{
			_innerStream = innerStream;
		}

		public override bool CanSeek
		{
			get
			{
				return false; 
			}
		}
		public override bool CanRead
		{
			get
			{
				return true; 
			}
		}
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

		public override bool CanWrite
		{
			get	
			{
				return false;
			}
		}
		public override long Length
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public override int Read (byte[] buffer, int offset, int count)
		{
			return (int)Read(buffer, (long)offset, (long)count);
		}
		public override long Seek (long offset, System.IO.SeekOrigin origin)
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

		// This Read correctly returns zero bytes
		public long Read(byte[] buffer, long offset, long count)
		{
			lock(this) {
			// Return 0 bytes if asked for 0
			if (count == 0) return 0;

			//Read from Putback stores
			//It seems as if this is the place to read if one is available. Otherwise
			// no sense to suck the data from the input stream

			long bytesRead = 0;
			if (bufList.Count > 0)
				bytesRead = ReadFromPutback(buffer, offset, count);
			else
				bytesRead = _innerStream.Read(buffer, (int)offset, (int)count);
			_streamPosition += bytesRead;
			return bytesRead;
			}
		}

		public void Putback(byte[] putback, long pos, long count)
		{
			lock(this) {
			if (count == 0) return;

			Buffer buf = new Buffer(putback, pos, count); 
			bufList.Add(buf);
			_streamPosition -= count;
			}
		}
		private long ReadFromInnerStream(byte[] buffer, long offset, long count)
		{
			return _innerStream.Read(buffer, (int)offset, (int)count);
		}
		private long ReadFromPutback(byte[] buffer, long offset, long count)
		{
			//Get the last buffer in the buf list
			//Read it
			//If the buffer is empty remove it
			//return the count;
			int lastInList = bufList.Count - 1;
			Buffer workBuffer = (Buffer)bufList[lastInList];
			long ret = workBuffer.Read(buffer, offset, count);
			if (workBuffer.Empty)
				bufList.RemoveAt(lastInList);

			return ret;
		}
		private bool HavePutback()
		{
			return bufList.Count > 0;
		}
	}
	public class Buffer
	{
		private byte[] _buf;
		private long _pos = 0;
		private long _end = 0;
		/// <summary>
		/// Stores a buffer in this class
		/// </summary>
		/// <param name="buf">A byte array that contains the original data</param>
		/// <param name="offset">The starting position inside of buf where the actual data starts</param>
		/// <param name="count">The number of bytes past the offset that the data extends</param>
		public Buffer(byte[] buf, long offset, long count)
		{
			//  Store it
			_buf = buf;
			_pos = offset;
			_end = _pos + count - 1;

			// Validate
			if (_end >= buf.Length)
				throw new Exception("Offset + count exceeds buffer size");
			if (count == 0)
				throw new Exception("Count cannot be zero");
		}
		public long Count
		{
			get {return _end - _pos + 1;}
		}
		/// <summary>
		/// This is the public interface to pulling data out of the buffer. This is where the class keeps track of
		/// how much of the actual stored buffer is left
		/// </summary>
		/// <param name="to">The byte array to read the data into</param>
		/// <param name="offset">where in the given array to start the copy</param>
		/// <param name="count">The max number of bytes to copy</param>
		/// <returns>The actual number of bytes that were copied</returns>
		public long Read(byte[] to, long offset, long count)
		{
			long ByteCount = count < Count ? count : Count;

			Array.Copy(_buf, _pos, to, offset, ByteCount);
			_pos += ByteCount;
			return ByteCount;
		}
		public bool Empty
		{
			get {return Count == 0;}
		}
	}
}
