using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using Obrefen.EIPDDK.EIPXMLValidator;
using Obrefen.EIPDDK.ExportResults;
using Obrefen.EIPDDK.ViewSoap;
using TraceSoapMessage;

namespace Tests.Obrefen
{
    // The local WinForms tools, shown under Xvfb and driven: message boxes are read and closed,
    // the save dialog gets a file name typed in and Save (or Cancel) pressed.
    [TestFixture]
    public class ToolTests
    {
        string dir;

        [SetUp]
        public void MakeDir() { dir = Path.Combine(Path.GetTempPath(), "svc003-" + Guid.NewGuid().ToString("N")); Directory.CreateDirectory(dir); }

        [TearDown]
        public void RemoveDir() { Directory.Delete(dir, true); }

        static List<string> Driving(string saveAs, Action modal)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) { shown.Add((string)text.GetValue(f)); f.Close(); }
                    else if (f.Text == "Save As")
                    {
                        if (saveAs != null) f.Controls.OfType<ComboBox>().First(c => c.Text == "TestResults.xls").Text = saveAs;
                        f.Controls.OfType<Button>().First(b => b.Text == (saveAs == null ? "Cancel" : "Save")).PerformClick();
                    }
                }
            };
            timer.Start();
            try { modal(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Test]
        public void SoapViewerLoadsAFileIndentsItAndFindsForwardAndBack()
        {
            string soap = "SoapRequest at now\n<?xml version=\"1.0\"?><soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\"><soap:Body><Get><Name>Body</Name></Get></soap:Body></soap:Envelope>\n";
            string file = Path.Combine(dir, "soap.log");
            File.WriteAllText(file, soap);
            using (SoapForm form = new SoapForm("", file) { PerformanceView = false })
            {
                form.Show();
                Application.DoEvents();
                RichTextBox indented = Field<RichTextBox>(form, "rtSoapDisplay");
                TextBox raw = Field<TextBox>(form, "xmlReturnBox");
                Assert.IsNotNull(form.Icon);
                Assert.AreEqual(soap, raw.Text);
                StringAssert.Contains("\n\t<soap:Body>\n\t\t<Get>\n\t\t\t<Name>\n\t\t\t\tBody\n", indented.Text);
                indented.Select(0, 0);
                form.FindNextRTF("Body");
                int first = indented.SelectionStart;
                form.FindNextRTF("Body");
                int second = indented.SelectionStart;
                form.FindPreviousRTF("Body");
                Assert.AreEqual(new[] { indented.Text.IndexOf("Body"), indented.Text.IndexOf("Body", first + 1), first }, new[] { first, second, indented.SelectionStart });
                raw.Select(raw.Text.Length, 0);
                form.FindPreviousTXT("Body");
                Assert.AreEqual(soap.LastIndexOf("Body"), raw.SelectionStart);
            }
        }

        const string Xsd = "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element name=\"Order\"><xs:complexType><xs:sequence>" +
            "<xs:element name=\"Qty\" type=\"xs:int\"/><xs:element name=\"Payload\" type=\"xs:string\" minOccurs=\"0\"/></xs:sequence></xs:complexType></xs:element></xs:schema>";

        string Schema()
        {
            string xsd = Path.Combine(dir, "order.xsd");
            File.WriteAllText(xsd, Xsd);
            return xsd;
        }

        [Test]
        public void ValidatorReportsAValidAndAnInvalidDocument()
        {
            string xsd = Schema();
            EIPXMLValidator validator = new EIPXMLValidator();
            CASoapMessage.XMLIn = "<Order><Qty>3</Qty></Order>";
            List<string> valid = Driving(null, () => validator.ValidateSchema(xsd));
            CASoapMessage.XMLIn = "<Order><Qty>three</Qty></Order>";
            List<string> invalid = Driving(null, () => validator.ValidateSchema(xsd));
            Assert.AreEqual(new[] { "Validation complete" }, valid);
            Assert.AreEqual(2, invalid.Count);
            StringAssert.Contains("Qty", invalid[0]);
        }

        [Test]
        public void ValidatorKeepsTheWholeDocumentResultWhenTagContentsAreValid()
        {
            string xml = "<Order><Qty>three</Qty><Payload>&lt;Order&gt;&lt;Qty&gt;1&lt;/Qty&gt;&lt;/Order&gt;</Payload></Order>";
            EIPXMLValidator.RespMessage result = new EIPXMLValidator().validateXml(xml, Schema(), new List<string> { "Payload" });
            Assert.IsFalse(result.isValid);
            Assert.AreEqual(3, result.strMessage.Count);
        }

        static ListView Results()
        {
            ListView list = new ListView();
            list.Columns.Add("Test");
            list.Columns.Add("Result");
            list.Items.Add(new ListViewItem(new[] { "E5", "pass" }));
            list.Items.Add(new ListViewItem(new[] { "E7", "fail" }));
            return list;
        }

        [Test]
        public void ExportWritesTheListViewIntoTheChosenFile()
        {
            string file = Path.Combine(dir, "out.xls");
            List<string> shown = Driving(file, () => new ExportResults().Results(Results()));
            Assert.AreEqual("\tTest\tResult\n\t'E5\t'pass\n\n\t'E7\t'fail\n", File.ReadAllText(file));
            Assert.AreEqual(new[] { "Process Completed!" }, shown);
        }

        [Test]
        public void ExportCancelledWritesNothing()
        {
            List<string> shown = Driving(null, () => new ExportResults().Results(Results()));
            Assert.IsEmpty(shown);
            Assert.IsEmpty(Directory.GetFiles(dir));
        }
    }
}
