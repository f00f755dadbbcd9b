using System;
using System.IO;
using NUnit.Framework;
using Obrefen.EIPSDK.RegistrationApp;
using DraveLio.Registration;
using StandIn = Tests.DraveLio.StandIn;

namespace Tests.Obrefen
{
    [TestFixture]
    public class RegistrationHelperTests
    {
        [Test]
        public void RegistersAnAppAndPutsAWeblet()
        {
            RegistrationHelper h = new RegistrationHelper(new Uri(StandIn.Url).Authority, StandIn.Admin, StandIn.Password, false, false);
            Registration entry = new Registration { Name = "E12App", Url = "http://127.0.0.1/e12", VendorName = "V" };
            int sum = h.PutRegistration(entry, "Embedded").Checksum;
            Assert.IsTrue(Array.Exists(h.ListRegistrations(), e => e.name == "E12App" && e.checksum == sum));
            entry.Url = "http://127.0.0.1/e12b";
            int newSum = h.UpdateRegistration(entry, sum, "Embedded").Checksum;
            Assert.AreEqual("http://127.0.0.1/e12b", h.GetRegistration("E12App").entry.Url);
            Assert.AreEqual("Invalid checksum: " + newSum, Assert.Throws<Exception>(() => h.DeleteRegistration("E12App", sum)).Message);
            h.DeleteRegistration("E12App", newSum);
            Assert.AreEqual("Registration E12App not found.", Assert.Throws<Exception>(() => h.GetRegistration("E12App")).Message);
            Assert.IsNotNull(h.PutWebletRegistration(new byte[] { 0x50, 0x4b, 3, 4, 0, 1, 2 }));
        }

        [Test]
        public void WritesAndReadsARegistrationFile()
        {
            RegistrationHelper h = new RegistrationHelper("127.0.0.1", StandIn.Admin, StandIn.Password, false, false);
            string file = Path.GetTempFileName();
            h.WriteRegistrationFile(file, new Registration { Name = "FileApp", Url = "http://127.0.0.1/f", Description = "d", SmallIconUrl = "http://127.0.0.1/s.png", ToolsIconUrl = "http://127.0.0.1/t.png" }, "Embedded");
            Registration read;
            string browser;
            h.ReadRegistrationFile(file, out read, out browser);
            File.Delete(file);
            Assert.AreEqual("FileApp", read.Name);
            Assert.AreEqual("http://127.0.0.1/f", read.Url);
            Assert.AreEqual("http://127.0.0.1/s.png", read.SmallIconUrl);
            Assert.AreEqual("http://127.0.0.1/t.png", read.ToolsIconUrl);
            Assert.AreEqual("d", read.Description);
        }
    }
}
