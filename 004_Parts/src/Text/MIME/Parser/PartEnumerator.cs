using System;
using System.IO;
using System.Collections;
using System.Text;
using Parts.Text.MIME;

namespace Parts.Text.MIME.Parser
{
	public class PartEnumerator : IEnumerator
	{
		UndoStream inputStream;
		Document doc;
		int contentLength = -1;
		MIMEPart current = null;
		string mimeBoundary = null;
	
		public PartEnumerator(Document doc, Stream inputStream, string mimeBoundary, int contentLength)
		{
			this.doc = doc;
			this.inputStream = new UndoStream(inputStream);
			this.mimeBoundary = mimeBoundary;
			this.contentLength = contentLength;
		}
		#region IEnumerator
		public object Current
		{
			get { return current; }
		}
		public void Reset()
		{
			throw new InvalidOperationException();
		}
		public bool MoveNext()
		{
			if(current != null)
				current.invalid = true;
			// nothing follows the close-delimiter but the epilogue
			if(current != null && current.closeDelimiter)
				return false;
		
			if(current == null || current.readBoundary == false)
			{
				string line;
				while((line = ReadLine(inputStream)) != null)
				{
					if(line == mimeBoundary)
					{
						break;
					}
				}
				if(line == null)
					return false;
			}
			current = new MIMEPart(inputStream, mimeBoundary);
   
			if(current.IsFile)
				current.SaveBodyToTmpFile();
			else
				current.LoadValue();
			if(current.Name != null)
				doc[current.Name] = current;
			return true;
		}
		private static bool IsEOL(int c)
		{
			char test = (char)c;
			return test == '\r' || test == '\n';
		}
		internal static string ReadLine(Stream s)
		{    // Read a line from stream
			StringBuilder sb = null;
			int next;
			while(IsEOL(next = s.ReadByte()) == false)
			{
				if(next == -1)
				{
					break;
				}
				if(sb == null)
					sb = new StringBuilder();
				sb.Append((char)next);
			}
			if((char)next == '\r')
			{     // Suck up an extra LF
				if(sb == null)
					sb = new StringBuilder();
				s.ReadByte();
			}
			if(sb == null)
				return next == -1 ? null : string.Empty;
			else
				return sb.ToString();
		}
	}
}
#endregion
