using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.IO;
using Parts.IO;
using Parts.Text.MIME.Parser;

namespace Parts.Net.MIME.Parser
{
    public class PartEnumerator : IEnumerator
    {
        UndoStream inputStream;
        int contentLength = -1;
        MIMEPart current = null;
        string mimeBoundary = null;
        private Document doc;
        public PartEnumerator(Document doc, Stream inputStream, string mimeBoundary, int contentLength)
        {
            this.doc = doc;
            this.inputStream = new UndoStream(inputStream);
            this.mimeBoundary = mimeBoundary;
            this.contentLength = contentLength;
        }

        public object Current
        {
            get
            {
                return current;
            }
        }

        public void Reset()
        {
            throw new InvalidOperationException();
        }

        public bool MoveNext()
        {
            if (current != null)
                current.invalid = true;
            //potentially read everything
            if (current == null || !current.readBoundary)
            {
                string line = null;
                while ((line = ReadLine(inputStream)) != null)
                {
                    if (line == mimeBoundary)
                        break;
                }
                if (line == null) return false;
            }
            current = new MIMEPart(inputStream, mimeBoundary);


            //mutually exclusive
            if(current.IsFile)
                current.SaveBodyToTmpFile();
            else
                current.LoadValue();

            if (current.Name != null)
                doc[current.Name] = current;

            return true;
        }

        private static bool IsEOL(int c)
        {
            char ch=(char)c;
            return ch == '\r' || ch == '\n';
        }
        internal static string ReadLine(System.IO.Stream s)
        {
            StringBuilder b = null;
            int data;
            while (!IsEOL(data = s.ReadByte()))
            {
                if (data == -1)
                {
                    //reached end of the stream
                    break;
                }
                if (b == null) b = new StringBuilder();
                b.Append((char)data);
            }

            //try to move past \n
            if ((ushort)data == 13)
                s.ReadByte();

            if (b == null)
                return data == -1 ? null : string.Empty;

            return b.ToString();
        }
    }
}
