using System;
using System.ComponentModel;
using System.Linq;
using NUnit.Framework;
using Parts.Print;

namespace Tests.Native
{
    [TestFixture]
    public class ManageTests
    {
        [Test]
        public void CreatedPrinterIsEnumeratedWithItsDriver()
        {
            string name = "Printer " + Guid.NewGuid();
            Assert.That(Manage.EnumeratePorts(null).Select(p => p.pPortName), Contains.Item("FILE:"));
            Manage.CreatePrinter("Generic Text Driver", name, "FILE:", "by the test", "WinPrint");
            PRINTER_INFO_2 printer = Manage.EnumerateLocalPrinters()[name];
            Assert.AreEqual("Generic Text Driver", printer.pDriverName);
            Assert.AreEqual("FILE:", printer.pPortName);
            Assert.AreEqual("by the test", printer.pComment);
            Assert.That(Manage.EnumPrinterDrivers(), Contains.Item("Generic Text Driver"));
        }

        [Test]
        public void CreatePrinterRefusesUnknownPortAndDuplicateName()
        {
            string name = "Printer " + Guid.NewGuid();
            Assert.AreEqual(1796, Assert.Throws<Win32Exception>(() => Manage.CreatePrinter("Driver", name, "NOPORT:", null, "WinPrint")).NativeErrorCode);
            Manage.CreatePrinter("Driver", name, "FILE:", null, "WinPrint");
            Assert.AreEqual(1802, Assert.Throws<Win32Exception>(() => Manage.CreatePrinter("Driver", name, "FILE:", null, "WinPrint")).NativeErrorCode);
        }
    }
}
