using System;
using System.IO;
using NUnit.Framework;
using DraveLio.Registration;

namespace Tests.DraveLio
{
    [TestFixture]
    public class RegistrationFileTests
    {
        [Test]
        public void RegistrationSerializableWritesAndReadsTheEntry()
        {
            Type t = typeof(Registration).Assembly.GetType("DraveLio.Registration.RegistrationSerializable");
            string file = Path.GetTempFileName();
            Registration orig = new Registration { Name = "Scan2Me", Url = "http://127.0.0.1/app", VendorName = "V", IsDisabled = true, IsDisabledSpecified = true,
                Provides = new[] { new RegistrationProvides { ApplicationType = ApplicationType.xeACCOUNTING } } };
            object written = Activator.CreateInstance(t, new object[] { orig });
            Assert.IsTrue((bool)t.GetMethod("writeFile").Invoke(written, new object[] { file }));
            Registration read = (Registration)Activator.CreateInstance(t, new object[] { file });
            File.Delete(file);
            Assert.AreEqual("Scan2Me", read.Name);
            Assert.AreEqual("http://127.0.0.1/app", read.Url);
            Assert.IsTrue(read.IsDisabled);
            Assert.AreEqual(ApplicationType.xeACCOUNTING, read.Provides[0].ApplicationType);
        }
    }
}
