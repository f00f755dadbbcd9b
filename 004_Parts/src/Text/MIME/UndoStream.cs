/*
 * Wraps a source stream as read-only and non-seekable, and adds Putback so bytes read too far can
 * be handed back and returned by the next Read. Reads go through the long-typed Read, which serves
 * pushed-back bytes from undoBuf first and then bytes from srcBuf, refilling srcBuf from the
 * source as needed. The int Read override, Seek, SetLength and Write all throw. Putback records
 * its position in a hashobj.
 */
using System;
using System.IO;

namespace Parts.Text.MIME
{
	/// <summary>
	/// Summary description for UndoStream.
	/// </summary>
	public class UndoStream : Stream
	{
		/// <summary>
		/// The constructor argument replaces this; SaveBodyFast may put back up to its whole
		/// 8192-byte block, and Putback asserts that the bytes fit in the free space.
		/// </summary>
		private int undoBufSize = 16 * 1024; //must always be greater than bufSize
		private bool _canRead= true;

		private byte[] undoBuf ;
		/// <summary>
		/// Count of pushed-back bytes not yet read.
		/// </summary>
		private long undoIndex = 0;

		private byte[] srcBuf ;
		/// <summary>
		/// Byte count of the last source read; 0 means the source is exhausted, which ends the Read
		/// loop once no put-back bytes remain.
		/// </summary>
		private long srcPos = 0;
		/// <summary>
		/// Index of the next unread byte in srcBuf.
		/// </summary>
		private long srcIndex = 0;
		/// <summary>
		/// Incremented on every source read and decremented for each byte copied from srcBuf.
		/// </summary>
		private long srcId = 0;

		private Stream source;
		private hashobj storedHashObj;

		/// <summary>
		/// Stream, undoBufSize 
		/// </summary>
		/// <param name="s"></param>
		/// <param name="undoBufSize"></param>
		public UndoStream(Stream s, int undoBufSize)
		{
			source = s;
			this.undoBufSize = undoBufSize;
			undoBuf = new byte[undoBufSize];
		}

		/// <summary>
		///  CanRead
		/// </summary>
		public override bool CanRead
		{
			get{ return _canRead; }
		}
	        
		/// <summary>
		///  CanSeek
		/// </summary>
		public override bool CanSeek
		{
			get{ return false; }
		}

		/// <summary>
		/// CanWrite
		/// </summary>
		public override bool CanWrite
		{
			get{ return false; }
		}
	
		/// <summary>
		/// Length
		/// </summary>
		public override long Length
		{
			// Always 0, and Position ignores sets, since the stream cannot seek.
			get{ return 0; }
		}
	
		/// <summary>
		/// Position
		/// </summary>
		public override long Position
		{
			get{ return 0; }
			set{ }
		}
	
		/// <summary>
		/// Flush
		/// </summary>
		public override void Flush()
		{}

		/// <summary>
		/// bool
		/// </summary>
		/// <param name="value"></param>
		public void setCanRead(bool value)
		{
			// Only CanRead reports this flag; Read does not check it.
			this._canRead= value;
		}
	
		/// <summary>
		/// buffer, offset, count
		/// </summary>
		/// <param name="buffer"></param>
		/// <param name="offset"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public new int Read(byte[] buffer, long ofset, long len)
		{
			int curOfset = (int)ofset;
			long pos = 0;
	
			// if first read load ssource buffer - even if count > 0 we still return
			// as we don't want to mess ahead of time with loading srcBuffer with potentially
			// large buffers that could be required for undo
			if( srcBuf == null )
			{
				// The first call fills srcBuf with len bytes from the source before len is
				// checked, so the buffer is sized to that first request.
				srcBuf = new byte[len];
				srcPos = source.Read(srcBuf, 0, srcBuf.Length);
				srcId++;
			}

            if (len <= 0)
                return (0);
			
			// Runs until the request is filled, or a source read returns no bytes and no put-back bytes remain.
			while( pos < len && (srcPos > 0 || undoIndex > 0) )
			{
                                        
				// if the undo buffer has content - read in from it first
				while( pos < len && undoIndex > 0 )
				{
					buffer[curOfset] = undoBuf[undoBufSize - undoIndex];
					curOfset++;
					pos++;
					undoIndex--;
				}

				// if undo didn't fulfil request - get stuff from source buffer
				while( pos < len && srcIndex < srcPos )
				{
					buffer[curOfset] = srcBuf[srcIndex];
					srcIndex++;
					curOfset++;
					pos++;
					srcId--;
				}
				if( pos < len )
				{
					// If the request is still short, a new buffer of len bytes is read from the
					// source.
					srcBuf = new byte[len];
					srcPos = source.Read(srcBuf, 0, srcBuf.Length);
					srcIndex = 0;
					srcId++;
				}
			}
			// Fewer than len bytes means the source ran out.
			return (int)pos;
		}


		public override int Read(byte[] buffer, int offset, int count)
		{
			// Forces callers onto the long overload; Stream helpers such as CopyTo, which call
			// this one, will throw.
			throw new ApplicationException("Invalid Operation. Please use Read(byte[] buffer, long offset, long len) instead.");
		}

		/// <summary>
		/// buffer, offset, length
		/// </summary>
		/// <param name="buffer"></param>
		/// <param name="offset"></param>
		/// <param name="length"></param>
		public void Putback(byte[] buffer, long offset, long length)
		{
			// The length must fit in the free undo space counted by undoIndex.
			MIMEException.Assert(length <= undoBufSize);
			MIMEException.Assert(length <= undoBufSize - undoIndex);
			MIMEException.Assert((this.undoIndex < this.undoBufSize));

			int curOffset = (int)offset;
			hashobj obj = new hashobj();
			obj.Hashid = curOffset;
			obj.Id = srcId;
			
			long start = undoBufSize - undoIndex - length;
			for( long i = 0; i < length; i++ )
			{
				undoBuf[start + i] = buffer[curOffset]  ;
				undoIndex++;
				curOffset++;    
				
			}
 
			// After this loop, whenever curOffset is positive, Hashid ends at 0 and Id at
			// srcBuf.Length - srcPos - 1.
			for(int i = curOffset-1; i >= 0; i--) 
			{
				obj.Hashid = Convert.ToInt32(i);
				obj.Id = Convert.ToInt32(srcBuf.Length - (srcPos + 1));
			}
			storedHashObj = obj;
		}


		
		/// <summary>
		/// Returns the Next available byte in the buffer
		/// </summary>
		/// <returns></returns>
		public override int  ReadByte()		// gets one byte
		{

			byte[] buffer = new byte[1]{255};
			// With int arguments, C# still binds this to the long Read declared here, because
			// override members count as declared in Stream, so the throwing override is not hit.
			int bytecount = this.Read( buffer, 0, 1 );

			// When no byte was read, -1 is returned, the usual end-of-stream value.
			int ib = bytecount == 0 ? -1 : buffer[0];

			return ib;

		}

		/// <summary>
		/// offset, origin
		/// </summary>
		/// <param name="offset"></param>
		/// <param name="origin"></param>
		/// <returns></returns>
		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new ApplicationException("Cannot Seek on UndoStream");
		}

		/// <summary>
		/// value
		/// </summary>
		/// <param name="value"></param>
		public override void SetLength(long value)
		{
			throw new ApplicationException("Cannot Set Length on UndoStream");
		}
	
		/// <summary>
		/// buffer, offset, count
		/// </summary>
		/// <param name="buffer"></param>
		/// <param name="offset"></param>
		/// <param name="count"></param>
		public override void Write(byte[] buffer, int offset, int count)
		{
			throw new ApplicationException("Cannot write to UndoStream");
		}
	}

	/// <summary>
	/// hashobj, Stores class objects using its own hash code
	/// </summary>
	public class hashobj
	{
		private int _hashid = 0;
		private Int64 _id = 0;

		/// <summary>
		/// hashid
		/// </summary>
		public int Hashid
		{
			get{ return _hashid; }
			set{_hashid = value; }
		}

		/// <summary>
		/// ID
		/// </summary>
		public Int64 Id
		{
			get{ return _id; }
			set{ _id = value; }
		}

		/// <summary>
		/// return hashcode
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Equals is not overridden, so equality stays by reference.
			return _hashid;
		}
	}
}
