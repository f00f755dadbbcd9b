using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using Parts.Windows;

namespace Tests.Parts.Windows
{
    [TestFixture]
    public class ProxyTests
    {
        const string Key = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
        static readonly string[] Keys = { Key, Key + @"\Connections" };
        List<Tuple<string, string, object, RegistryValueKind>> saved;

        // Each test starts from an empty key and gives back the values found there.
        [SetUp]
        public void Clear()
        {
            saved = new List<Tuple<string, string, object, RegistryValueKind>>();
            foreach (string p in Keys)
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(p))
                    foreach (string n in k.GetValueNames()) { saved.Add(Tuple.Create(p, n, k.GetValue(n), k.GetValueKind(n))); k.DeleteValue(n); }
        }

        [TearDown]
        public void Restore()
        {
            foreach (string p in Keys)
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(p))
                    foreach (string n in k.GetValueNames()) k.DeleteValue(n);
            foreach (var s in saved)
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(s.Item1)) k.SetValue(s.Item2, s.Item3, s.Item4);
        }

        static T Field<T>(Control c, string name) where T : Control { return (T)c.Controls.Find(name, true)[0]; }

        [Test]
        public void ManualProxyEnabledOnEmptyRegistryShowsInPanel()
        {
            ProxySettings.SetAutoProxyUrl("http://127.0.0.1:8081/proxy.pac");
            ProxySettings.EnableManualProxy("http=127.0.0.1:3128;https=127.0.0.1:3129");
            ProxySettings p = ProxySettings.Read();
            Assert.AreEqual(1, p.ManualProxyEnabled);
            using (Form f = new Form())
            {
                ProxyUI ui = new ProxyUI();
                f.Controls.Add(ui);
                f.Show();
                ui.PAC = true;
                ui.PACUrl = p.AutoProxyURL;
                ui.ManualConfig = p.ManualProxyEnabled == 1;
                ui.ManualURL = p.ManualProxyServerURLs;
                Assert.AreEqual("http://127.0.0.1:8081/proxy.pac", Field<TextBox>(ui, "myPacUrl").Text);
                Assert.IsTrue(Field<CheckBox>(ui, "myProxyManual").Checked);
                Assert.AreEqual(new[] { "127.0.0.1", "3128", "127.0.0.1", "3129" }, new[] { Field<TextBox>(ui, "myHttpProxyHost").Text,
                    Field<TextBox>(ui, "myHttpProxyPort").Text, Field<TextBox>(ui, "myHttpsProxyHost").Text, Field<TextBox>(ui, "myHttpsProxyPort").Text });
                Assert.AreEqual("http=127.0.0.1:3128;https=127.0.0.1:3129", ui.ManualURL);
            }
        }

        [Test] // fault: the auto-detect flag has a value of its own, apart from the bypass list
        public void ReadOfAbsentValuesAndWriteOfNullsLeaveNoValues()
        {
            ProxySettings p = ProxySettings.Read();
            Assert.AreEqual(0, p.ManualProxyEnabled);
            Assert.IsNull(p.ManualProxyServerURLs);
            ProxySettings.SetManualProxyServerUrls("127.0.0.1:3128");
            ProxySettings.SetAutoProxyDetect("1");
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Key)) k.SetValue("ProxyOverride", "<local>");
            Assert.AreEqual("1", ProxySettings.Read().AutoProxyDetect);
            p.Write();
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Key))
                CollectionAssert.AreEquivalent(new[] { "ProxyEnable", "ProxyOverride" }, k.GetValueNames());
        }

        [Test]
        public void ConnectionSettingsGetNewAddressAndProxyFlag()
        {
            ProxySettings.SetManualProxyServerUrls("127.0.0.1:8080");
            byte[] blob = new byte[] { 0x46, 0, 0, 0, 2, 0, 0, 0, 0x01, 0, 0, 0, 14, 0, 0, 0 };
            byte[] old = Encoding.ASCII.GetBytes("127.0.0.1:8080");
            byte[] dcs = new byte[blob.Length + old.Length];
            blob.CopyTo(dcs, 0);
            old.CopyTo(dcs, blob.Length);
            Registry.CurrentUser.CreateSubKey(Keys[1]).SetValue("DefaultConnectionSettings", dcs, RegistryValueKind.Binary);
            ProxySettings.EnableManualProxy("127.0.0.1:3128");
            dcs = (byte[])Registry.CurrentUser.OpenSubKey(Keys[1]).GetValue("DefaultConnectionSettings");
            Assert.AreEqual(3, dcs[8]);
            Assert.AreEqual("127.0.0.1:3128", Encoding.ASCII.GetString(dcs, blob.Length, old.Length));
            ProxySettings.DisableManualProxy();
            dcs = (byte[])Registry.CurrentUser.OpenSubKey(Keys[1]).GetValue("DefaultConnectionSettings");
            Assert.AreEqual(0, dcs[8]);
            Assert.AreEqual(0, ProxySettings.GetManualProxyEnable());
        }

        [Test]
        public void PanelTakesOnlyHttpAndHttpsEntriesAndRejectsBadText()
        {
            ProxyUI ui = new ProxyUI();
            ui.ManualURL = "ftp=127.0.0.1:21;https=127.0.0.1:443;http=127.0.0.1:80;http=127.0.0.1:8080";
            Assert.AreEqual("http=127.0.0.1:8080;https=127.0.0.1:443", ui.ManualURL);
            Assert.AreEqual(443, ui.ManualHttpsPort);
            ui.ManualURL = "";
            Assert.AreEqual(8080, ui.ManualHttpPort);
            Assert.Throws<UriFormatException>(() => ui.ManualURL = "http=127.0.0.1:notaport");
            Field<TextBox>(ui, "myHttpProxyPort").Text = "";
            Assert.AreEqual(0, ui.ManualHttpPort);
            Field<TextBox>(ui, "myHttpProxyPort").Text = "x";
            Assert.Throws<FormatException>(() => { int i = ui.ManualHttpPort; });
        }
    }
}
