using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using NUnit.Framework;
using Parts.Text.MIME.Parser;

namespace Tests.Parts.Net
{
    [TestFixture]
    public class MimeTests
    {
        static Dictionary<string, string> Parse(byte[] body)
        {
            NameValueCollection headers = new NameValueCollection();
            headers["Content-Type"] = "multipart/form-data; boundary=\"B\"";
            Dictionary<string, string> got = new Dictionary<string, string>();
            foreach (MIMEPart p in new Document(new MemoryStream(body), headers))
                got[p.Name] = p.IsFile ? File.ReadAllBytes(p.StoreFileName).Length + " bytes" : p.Value;
            return got;
        }

        [Test] // fault: no Content-Length header
        public void DocumentWithoutContentLengthEnumerates()
        {
            string body = "--B\r\nContent-Disposition: form-data; name=\"a\"\r\n\r\n1\r\n--B\r\nContent-Disposition: form-data; name=\"b\"\r\n\r\n2\r\n--B--\r\n";
            Dictionary<string, string> got = Parse(Encoding.ASCII.GetBytes(body));
            Assert.AreEqual("1", got["a"]);
            Assert.AreEqual("2", got["b"]);
            // a preamble of one bare line feed
            got = Parse(Encoding.ASCII.GetBytes("\n" + body));
            Assert.AreEqual(new[] { "a", "b" }, new List<string>(got.Keys));
        }

        [Test] // fault: the boundary of a file part ends the 8192-byte read block
        public void BoundaryAtReadBlockEnd()
        {
            MemoryStream m = new MemoryStream();
            byte[] head = Encoding.ASCII.GetBytes("--B\r\nContent-Disposition: form-data; name=\"f\"; filename=\"f.bin\"\r\n\r\n");
            m.Write(head, 0, head.Length);
            m.Write(new byte[8186], 0, 8186);
            byte[] tail = Encoding.ASCII.GetBytes("\r\n--B\r\nContent-Disposition: form-data; name=\"g\"\r\n\r\nvalue\r\n--B--\r\n");
            m.Write(tail, 0, tail.Length);
            Dictionary<string, string> got = Parse(m.ToArray());
            Assert.AreEqual("8186 bytes", got["f"]);
            Assert.AreEqual("value", got["g"]);
        }
    }
}
