using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;
using Parts.Text;

namespace Tests.Parts.Windows
{
    [TestFixture]
    public class TextWindowTests
    {
        static T Field<T>(Control c, string name) where T : Control { return (T)c.Controls.Find(name, true)[0]; }

        [Test]
        public void Base64WindowEncodesDecodesAndDigestsPassword()
        {
            using (Base64 f = new Base64())
            {
                f.Show();
                Field<TextBox>(f, "myInput").Text = "hello proxy";
                Field<Button>(f, "myEncodeBtn").PerformClick();
                Assert.AreEqual("aGVsbG8gcHJveHk=", Field<TextBox>(f, "myOutput").Text);
                Assert.AreEqual("XzEzNDAwNTExMDYwMDBf", Field<TextBox>(f, "myNonce64").Text);
                string digest = Field<TextBox>(f, "myEncoded").Text;
                Assert.AreEqual("N0AcyQjKFsMtGj9/3jsrKy6COs4=", digest);
                Field<TextBox>(f, "myOutput").Text = "YWJj";
                Field<Button>(f, "myDecodeBtn").PerformClick();
                Assert.AreEqual("abc", Field<TextBox>(f, "myInput").Text);
            }
        }

        [Test]
        public void Base64WindowTakesNonceFromItsBase64Field()
        {
            using (Base64 f = new Base64())
            {
                f.Show();
                Field<TextBox>(f, "myNonce").Text = "";
                Field<TextBox>(f, "myNonce64").Text = "XzEzNDAwNTExMDYwMDBf";
                Field<Button>(f, "myEncodeBtn").PerformClick();
                Assert.AreEqual("_1340051106000_", Field<TextBox>(f, "myNonce").Text);
                Assert.AreEqual("N0AcyQjKFsMtGj9/3jsrKy6COs4=", Field<TextBox>(f, "myEncoded").Text);
            }
        }

        [Test]
        public void Base64WindowThrowsOnBadDateAndBadBase64()
        {
            using (Base64 f = new Base64())
            {
                f.Show();
                Field<TextBox>(f, "myDate").Text = "not a date";
                Assert.Throws<FormatException>(() => Field<Button>(f, "myEncodeBtn").PerformClick());
                Assert.AreEqual("", Field<TextBox>(f, "myNonce64").Text);
                Field<TextBox>(f, "myInput").Text = "kept";
                Field<TextBox>(f, "myOutput").Text = "**";
                Assert.Throws<FormatException>(() => Field<Button>(f, "myDecodeBtn").PerformClick());
                Assert.AreEqual("kept", Field<TextBox>(f, "myInput").Text);
            }
        }

        [Test]
        public void TextEditorShowsXmlFilePrettyPrinted()
        {
            string xml = Path.Combine(Path.GetTempPath(), "win8-" + Guid.NewGuid() + ".xml");
            File.WriteAllText(xml, "<?xml version=\"1.0\" encoding=\"utf-8\"?><config><proxy host=\"127.0.0.1\"/><users><user>a</user></users></config>");
            try
            {
                using (TextEditor f = new TextEditor())
                {
                    f.LoadFile(xml, true);
                    f.Show();
                    Assert.AreEqual("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<config>\r\n  <proxy host=\"127.0.0.1\" />\r\n  <users>\r\n    <user>a</user>\r\n  </users>\r\n</config>",
                        Field<TextEditorControl>(f, "myTextEditorControl").Text);
                    Field<Button>(f, "myCloseBtn").PerformClick();
                    Assert.AreEqual(DialogResult.OK, f.DialogResult);
                }
            }
            finally { File.Delete(xml); }
        }

        [Test]
        public void TextEditorLoadsRawUnlessXmlAskedAndRejectsBadXml()
        {
            string xml = Path.Combine(Path.GetTempPath(), "win8-" + Guid.NewGuid() + ".xml");
            string txt = Path.ChangeExtension(xml, ".txt");
            File.WriteAllText(xml, "<a><b/></a>");
            File.WriteAllText(txt, "<a><b/></a>");
            try
            {
                using (TextEditor f = new TextEditor(xml))
                {
                    TextEditorControl c = Field<TextEditorControl>(f, "myTextEditorControl");
                    Assert.AreEqual("<a><b/></a>", c.Text);
                    f.LoadFile(txt, true);
                    Assert.AreEqual("<a><b/></a>", c.Text);
                    File.WriteAllText(xml, "<a><b></a>");
                    Assert.Throws<XmlException>(() => f.LoadFile(xml, true));
                }
            }
            finally { File.Delete(xml); File.Delete(txt); }
        }
    }
}
