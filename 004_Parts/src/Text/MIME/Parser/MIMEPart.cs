/*
 * Wraps one part of a multipart MIME stream held in a shared UndoStream. Headers are parsed from
 * the stream on first access, and Content, Disposition, Name and FileName are derived from them,
 * so something must read the headers before any body read moves the stream on. The body is then
 * copied up to the boundary, block by block through MIMEPattern in SaveBodyFast or byte by byte in
 * SaveBody(Stream). Bytes read past the boundary terminator are put back, so the next part starts
 * at the right place. Progress goes out through the static OnBytesRead event, and every lazy load
 * first checks the invalid flag.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Text;
using System.Management;

namespace Parts.Text.MIME.Parser
{
	/// <summary>
	/// Summary description for MIMEPart.
	/// </summary>
	public class MIMEPart
	{
		public delegate void BytesReadHandler(object part, DataRecord data);
		/// <summary>
		/// Static, so every subscriber hears about every part in the process.
		/// </summary>
		public static event BytesReadHandler OnBytesRead;

		//should be configurable
		private int bufSize = 8192;
		/// <summary>
		/// A progress event is raised only when the saved total is an exact multiple of this value.
		/// </summary>
		private int eventByteModulus = 10 * 1024; // throttle notifications to once every 10k
		private const byte LF = 10;
		private const byte CR = 13;
		private const byte DA = 45;
		
		/// <summary>
		/// Quote characters stripped from both ends of name and file name values.
		/// </summary>
		private static char[] trimchars = {'\'', '"'};
		/// <summary>
		/// Read only by ValidateLazy; once true, every lazy load fails.
		/// </summary>
		internal bool invalid = false;
		/// <summary>
		/// Set when a save stopped at the boundary, rather than at end of stream or at the content
		/// length.
		/// </summary>
		internal bool readBoundary = false;
		/// <summary>
		/// Set when that boundary was the close-delimiter, the boundary followed by "--".
		/// </summary>
		internal bool closeDelimiter = false;
		
		private UndoStream inputStream;
		private Content _content;
		private NameValueCollection headers = null;
		/// <summary>
		/// Each byte read is cast to char and compared with these, so only characters below 256 can
		/// ever match.
		/// </summary>
		private char[] mimeBoundaryChars;
		private long fileSize = 0;
		private string fileName = null;
		/// <summary>
		/// Set by the first SaveBody(string); later calls move this file instead of rereading the
		/// stream, which has already passed the body.
		/// </summary>
		private string storeFileName = null;
		private string[] disp = null;
		private string _value = null;
		private byte[] _valueBytes = null;
		/// <summary>
		/// Ticks at the start of the latest save, carried in every DataRecord.
		/// </summary>
		private long startTime = 0;

		/// <summary>
		/// UndoStream, mimeBountary string
		/// </summary>
		/// <param name="inputStream"></param>
		/// <param name="mimeBoundary"></param>
		public MIMEPart(UndoStream inputStream, string mimeBoundary)
		{
			// Kept as a char array so SaveBody(Stream) can index it and MIMEPattern(char[]) can
			// take it.
			mimeBoundaryChars = new char[mimeBoundary.Length];
			mimeBoundary.CopyTo( 0, mimeBoundaryChars, 0, mimeBoundary.Length );

			// input stream
			this.inputStream = inputStream;
		}

		/// <summary>
		/// length of saved file - 0 if IsFile is false
		/// </summary>
		public long FileSize
		{
			get{ return fileSize; }
		}

		/// <summary>
		/// new name of file after call to SaveBody(string)
		/// </summary>
		public string StoreFileName
		{
			get{ return storeFileName; }
		}
		
		/// <summary>
		/// NameValueCollection of all headers for part
		/// </summary>
		public NameValueCollection Headers
		{
			get
			{
				if( headers == null )
				{
					// Headers are parsed from the current stream position, so the first access
					// must happen while the stream sits on this part's header block.
					ValidateLazy();
					headers = Header.ParseHeaders(inputStream);
				}
				return headers;
			}
		}

		/// <summary>
		/// Name from Content-Disposition header
		/// </summary>
		public string Name
		{
			get
			{
				if( Disposition == null ) return null;
				// Header.GetDisp is read here as giving the name at index 1 and the file name at
				// index 2.
				string name = Disposition[1];
				return name == null ? name : name.Trim(trimchars);
			}
		}

		/// <summary>
		/// true if part is File as per Content-Disposition header
		/// </summary>
		public bool IsFile
		{
			get{ return FileName != null && FileName.Length > 0; }
		}
		
		/// <summary>
		/// string[] of disposition parts from Content-Disposition header
		/// </summary>
		public string[] Disposition
		{
			get
			{
				if( disp == null )
				{
					string ctDisp = Headers[Header.CONTENT_DISPOSITION];
					// Nothing is cached when the header is absent, so each call looks it up again.
					if( ctDisp == null ) return null;
					disp = Header.GetDisp(ctDisp);
				}
				return disp;
			}
		}

		/// <summary>
		/// simple name from path
		/// </summary>
		public string FileName
		{
			get
			{
				if( Disposition == null ) return null;

				if( fileName == null )
				{
					string s = Disposition[2];
					if( s == null ) return null;
					// strip path to filename only
					int si = s.LastIndexOf("\\");
					// Only backslash paths are cut, and only when the backslash is neither first
					// nor last: "C:\docs\a.txt" gives "a.txt", while "\a.txt" and "dir\" stay
					// whole.
					if( si > 0  && si + 1 < s.Length )
						s = s.Substring(si + 1);
					fileName = s.Trim(trimchars);
				}
				return fileName;
			}
		}

		/// <summary>
		/// extension of file name if file
		/// </summary>
		public string FileNameExt
		{
			get
			{
				if( FileName == null ) return null;
				int ei = FileName.LastIndexOf(".");
				// The extension keeps its dot, and a leading dot gives null: "a.tar.gz" yields
				// ".gz", while ".profile" yields null.
				return ei <= 0 ? null : FileName.Substring(ei);
			}
		}

		/// <summary>
		/// Content for Part - actual content may be stored on heap or tmp file
		/// </summary>
		public Content MyContent
		{
			get
			{
				if( _content == null )
				{
					ValidateLazy();
					// Building Content reads Headers, which parses the header block if that has
					// not happened yet.
					_content = new Content( Headers );
				}
				return _content;
			}
		}

		/// <summary>
		/// mime part value as bytes
		/// </summary>
		public byte[] ValueBytes
		{
			get
			{
				if( _valueBytes == null )
					LoadValueBytes();
				return _valueBytes;
			}
		}

		/// <summary>
		/// Load value bytes from MIMEPart - only works if the underlying MIME request is set to
		/// memory only - you probably can't do this if IsFile == true
		/// </summary>
		public void LoadValueBytes()
		{
			ValidateLazy();
			MIMEException.Assert( !IsFile, "Cannmot load value of a file part");

			MemoryStream ms = new MemoryStream();
			// This consumes the body from the shared stream; ValueBytes caches the result so later
			// reads do not repeat it.
			SaveBody(ms);
			_valueBytes = ms.ToArray();
		}

		/// <summary>
		/// MIME part contents as a string - only works if the underlying MIME request is set to
		/// memory only as the full content of the part is read into memory - so this is probably
		/// not workable if IsFile == true
		/// </summary>
		public string Value
		{
			get
			{
				// The lock covers only the load; the return reads _value after the lock is
				// released.
				lock(this)
					if( _value == null ) LoadValue();
				return _value;
			}
		}

		/// <summary>
		/// loads string value
		/// </summary>
		public void LoadValue()
		{
			//not sure how to convert byte to char for charsets other than ASCII so this
			//will likely changed to handle different encodings
			StringBuilder sb = new StringBuilder(ValueBytes.Length);
			// Each byte becomes the char with the same code, 0 to 255, so a multibyte character
			// becomes several chars; Trim then drops leading and trailing whitespace.
			foreach( byte b in ValueBytes ) sb.Append((char)b);
			_value = sb.ToString().Trim();
		}

		/// <summary>
		/// Save the MIMEParts contents to a file in the configured temp directory -
		/// file will have a name similar to ####.tmp
		/// </summary>
		/// <returns></returns>
		public long SaveBodyToTmpFile()
		{
			// get a name
			string fileName = Path.GetTempFileName();
			// since we know what the perfix is we can just get rid of the file
			// and keep he name
			try { File.Delete(fileName); }
			catch {}
			// Only the generated name is kept; the empty file that GetTempFileName creates is
			// deleted, and any failure to delete it is ignored.
			fileName = Path.GetFileName(fileName);
			
			// write to the tmp dir
			string py = ConfigurationSettings.AppSettings["HiresPath"];
			// The HiresPath setting is used when it is non-empty and the folder exists; otherwise
			// the system temp folder is used.
			if( py != null && !py.Equals(String.Empty) && Directory.Exists(py) ) {}
			else
			{
				py = Path.GetTempPath();
			}
			// A trailing separator is added so the name lands inside the folder, e.g. "C:\tmp"
			// plus "tmp1A.tmp" gives "C:\tmp\tmp1A.tmp".
			if( !py.EndsWith(Path.DirectorySeparatorChar.ToString()) )
				py = py + Path.DirectorySeparatorChar.ToString();
			fileName = py + fileName;

			return SaveBody(fileName);
		}

		/// <summary>
		/// save the part body to a file with path
		/// </summary>
		/// <param name="outFileName">name of file to write</param>
		public long SaveBody(string outFileName)
		{
			// A part already stored is moved to the new path, replacing any file there, and the
			// size from the first save is returned.
			if( storeFileName != null )
			{
				if( File.Exists(outFileName) )
					File.Delete(outFileName);
				File.Move(storeFileName, outFileName);
				storeFileName = outFileName;
				return FileSize;
			}

			ValidateLazy();

			// This is set before writing, so any later call takes the move path above.
			storeFileName = outFileName;

			if( File.Exists(outFileName) ) File.Delete(outFileName);
			Stream s = new BufferedStream( File.Open(outFileName, FileMode.Create) );
			try
			{
				// Uses the block-based copy; fileSize receives the body length after trimming.
				fileSize = SaveBodyFast(s);
			} finally
			{
				s.Flush();
				s.Close();
			}

			// A final event with complete set marks the end of the part.
			NotifyData(FileSize, true);
			return FileSize;
		}

		private void NotifyData(long cumTotal, bool complete)
		{
			// A total of -1 marks an unknown length; DataRecord.ToString prints it as "Unknown".
			long totalSize =
				MyContent.HasContentLength ? MyContent.ContentLength : -1;
			DataRecord dr = 
				new DataRecord(FileName, startTime, cumTotal, complete, totalSize);
			if( OnBytesRead != null ) OnBytesRead(this, dr);
		}

		/// <summary>
		/// save the part body to a stream
		/// </summary>
		/// <param name="fileStream"></param>
		/// <returns></returns>
		public long SaveBody(Stream fileStream)
		{
			ValidateLazy();
			
			long totalBytesSaved = 0;
			char[] matched = new char[mimeBoundaryChars.Length];
			// Index of the last boundary character matched so far; -1 means no partial match.
			int boundaryMatchPos = -1;
			
			startTime = DateTime.Now.Ticks;
			int ib;
			char c;
			int leadChop;
			// The loop ends at the Content-Length value when the header gives one, or at end of
			// stream; otherwise only the boundary below stops it.
			while( !IsContentLength(totalBytesSaved) && (ib = inputStream.ReadByte()) >= 0 )
			{
				c = (char) ib;

				// match against mime boundary
				if( c == mimeBoundaryChars[boundaryMatchPos + 1] )
				{
					boundaryMatchPos++;
					matched[boundaryMatchPos] = c;
				}
				else if( boundaryMatchPos > 0 )
				{
					// On a mismatch after two or more matched characters, Shift picks a shorter
					// partial match instead of starting over; after only one matched character the
					// match is dropped.
					boundaryMatchPos = Shift(c, boundaryMatchPos);
				}
				else
					boundaryMatchPos = -1;

				// write to file until we match full mime boundary
				fileStream.WriteByte((byte)ib);
				// Every byte is written, boundary included; the boundary is cut afterwards with
				// SetLength, so the target stream must support SetLength.
				totalBytesSaved++;

				// notify event
				if( boundaryMatchPos == -1 && totalBytesSaved % eventByteModulus == 0 )
				    NotifyData(totalBytesSaved, false);

				// if we've found a match on the full mime header - stop
				if( FoundBoundary(boundaryMatchPos) )
				{
					// leadChop is the length of the line break before the boundary, judged from
					// the one after it. For "abc\r\n--B\r\n" with boundary "--B", eight bytes are
					// written, then '\r' and '\n' are read, so leadChop becomes 2, and 8 - 3 - 2
					// leaves "abc".
					leadChop = 1;
					// when part ends just before a linefeed, make allowance
					ib = inputStream.ReadByte();
					closeDelimiter = ib == DA;
					// A zero byte or end of stream is treated like LF, which leaves leadChop at 1.
					if( ib > 0 && ib != LF )
					{
						ib = inputStream.ReadByte();
						leadChop++;
					}
  
					readBoundary = true;
					totalBytesSaved -= mimeBoundaryChars.Length + leadChop;
					fileStream.SetLength( totalBytesSaved );
					// The bytes read after the boundary are consumed and not put back.
					return totalBytesSaved;
				}
			}

			// Reached at the content length or at end of stream, with nothing trimmed.
			return totalBytesSaved;
		}

		/// <summary>
		/// save the part body to a stream
		/// </summary>
		/// <param name="fileStream"></param>
		/// <returns></returns>
		public long SaveBodyFast(Stream fileStream)
		{
			ValidateLazy();
	
			long totalBytesSaved = 0;

			startTime = DateTime.Now.Ticks;

			// Each call gets a fresh matcher, whose state runs across blocks, so a boundary split
			// between two reads is still followed.
			MIMEPattern matcher = new MIMEPattern(mimeBoundaryChars);
			
			// A whole block may be put back, so the UndoStream's undo buffer must be larger than
			// this.
			byte[] buffer = new byte[bufSize];
			long readCount = 0;

			// The long arguments bind to UndoStream's own Read; its int override throws.
			while( (readCount = inputStream.Read(buffer, 0L, (long)buffer.Length)) > 0 )
			{
				// match against mime boundary
				long remainder = matcher.MatchPrefix(buffer, readCount);

				// This check runs before the block is added. With full 8192-byte reads and a 10240
				// modulus, the total is a multiple only at 0 and then every 40960 bytes.
				if( matcher.CurrentMatchPos == -1 && totalBytesSaved % eventByteModulus == 0 )
					NotifyData(totalBytesSaved, false);
 
				// write part of buffer up to potential pattern start
				// or all of buffer if pattern not found 
 
				if( matcher.CurrentMatchPos < 0 )
				{
					// No partial match is pending, so the whole block is body.
					fileStream.Write(buffer, 0, (int)readCount);
					totalBytesSaved += readCount;
				}
				else
				{
					// With a match under way, bytes up to remainder + CurrentMatchPos + 1 are
					// written, so partial boundary bytes go out too; they are cut again if the
					// full boundary is found.
					long wp = remainder + matcher.CurrentMatchPos + 1;
					fileStream.Write(buffer, 0, (int) wp );
					totalBytesSaved += wp;

					// if matched the full boundary
					if( matcher.Matched )
					{
						readBoundary = true;
						// eat[0] is the buffer offset where the following data starts, and eat[1]
						// is the terminator length.
						long[] eat = EatPatternAndTerminator(buffer, readCount, remainder, matcher.Length);
						// Bytes after the terminator are returned to the stream so that the next
						// part reads them.
						if( eat[0] < readCount )
							inputStream.Putback(buffer, eat[0], readCount - eat[0]);

						// The boundary is removed, plus as many bytes as its terminator has, which
						// accounts for the line break before it; SetLength then trims the output
						// to that length.
						totalBytesSaved -= (matcher.Length + eat[1]);
						fileStream.SetLength( totalBytesSaved );
						break;
					}
				}
			}

			return totalBytesSaved;
		}
		
		/// <summary>
		/// Finds what follows the boundary that starts at bufPos. A lone LF gives {offset after it,
		/// 1}; CR LF or "--" gives {offset after them, 2}, and any other pair fails the assertion.
		/// Example: a 10-byte boundary at 100, followed by CR LF at 110 and 111 in a 200-byte read,
		/// gives {112, 2}. When too few bytes remain in the buffer, the rest of the terminator is
		/// read from the stream.
		/// </summary>
		private long[] EatPatternAndTerminator(byte[] buffer, long readCount, 
			long bufPos, long patternLen)
		{
			long[] b = new long[2] {0,0};

			if( bufPos + patternLen < readCount )
			{
				// detected LF only
				if( buffer[bufPos + patternLen] == LF )
				{
					b[0] = bufPos + patternLen + 1;
					b[1] = 1;
					return b;
				}
			}

			if( bufPos + patternLen + 1 < readCount )
			{
				byte b1 = buffer[bufPos + patternLen];
				byte b2 = buffer[bufPos + patternLen + 1];
				MIMEException.Assert(b1 == CR && b2 == LF || b1 == DA && b2 == DA,
					"Incorrect mime boundary terminators: " + b1 + " " + b2);
				closeDelimiter = b1 == DA;
				b[0] = bufPos + patternLen + 2;
				b[1] = 2;
				return b;
			}
			else		// ensure we gobble the mime terminator
			{
				// Nothing in the buffer is left to put back, since the rest of the terminator comes
				// straight from the stream.
				b[0] = readCount;
				int bi;
				bi = bufPos + patternLen < readCount ? buffer[bufPos + patternLen] : inputStream.ReadByte();
				b[1] = 1;
				MIMEException.Assert(bi >= 0, "No MIME terminator");
				closeDelimiter = bi == DA;
				// Any run of dashes after the boundary is skipped before the line break.
				while(bi == DA)
				{
					bi = inputStream.ReadByte();
				}
				// 1 line feed detected
				if(bi == LF)
				{
				}
				else // hopefully 2 
				{
					int bi2 = inputStream.ReadByte();
					b[1] = 2;
					MIMEException.Assert(bi == CR && bi2 == LF,
						"Incorrect mime boundary terminators: " + bi + " " + bi2);
				}
				return b;
			}
		}

		/// <summary>
		/// Searches the boundary backwards from the current match position for places holding c,
		/// and returns the first one that Overlaps accepts, or -1 when none does.
		/// </summary>
		private int Shift(char c, int boundaryMatchPos)
		{
			int i = boundaryMatchPos + 1;

			while( (i = FindBefore(c, i)) >= 0 )
			{
				if( Overlaps(i, boundaryMatchPos) )
					return i;
			}
			return -1;
		}

		/// <summary>
		/// True when the first j+1 boundary characters equal the j+1 characters ending at index k;
		/// indexes out of range give false. For boundary "abab", Overlaps(1, 3) compares "ab" with
		/// "ab" and is true.
		/// </summary>
		private bool Overlaps(int j, int k)
		{
			if( j > k || j < 0 || k >= mimeBoundaryChars.Length )
				return false;

			for( int i = 0; i <= j; i++ )
				if( mimeBoundaryChars[i] != mimeBoundaryChars[k - j + i] )
					return false;
			return true;
		}

		/// <summary>
		/// Returns the last index below start that holds c, or -1.
		/// </summary>
		private int FindBefore(char c, int start)
		{
			for( int i = start - 1; i >= 0; i-- )
				if( mimeBoundaryChars[i] == c )
					return i;
			return -1;
		}

		// has content length been reached?
		private bool IsContentLength(long byteTotal)
		{
			if( !MyContent.HasContentLength ) return false;
			return byteTotal >= MyContent.ContentLength;
		}

		// has mimeBoundaryChars been fully found
		private bool FoundBoundary(int boundaryMatchPos)
		{
			// For example, a six-character boundary is found when the match position reaches 5.
			return boundaryMatchPos + 1 == mimeBoundaryChars.Length;
		}
	
		/// <summary>
		/// Fails through MIMEException.Assert once invalid is set.
		/// </summary>
		private void ValidateLazy()
		{
			MIMEException.Assert(!invalid, 
				"Part can no longer be loaded - underlying stream has changed");
		}
	}
}
