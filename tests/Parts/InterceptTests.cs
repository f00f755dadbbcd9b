using System;
using System.Collections.Specialized;
using System.IO;
using System.Threading;
using NUnit.Framework;
using Parts.Config;
using Parts.Intercept.Cache;
using Parts.Intercept.Factory;
using Parts.Intercept.Factory.Gen;

namespace Tests.Parts
{
    public class Counter
    {
        public int Calls;
        public virtual int Next(int x)
        {
            Calls++;
            return x * 100 + Calls;
        }
        public virtual void Split(int n, out int half, ref int calls) { half = n / 2; calls++; }
        public virtual string Risky(string s)
        {
            Calls++;
            if (s == "bad") throw new ArgumentException(s);
            return s;
        }
    }

    public interface INamed { string Name(string s); }
    public class Named : INamed { public virtual string Name(string s) { return s; } }

    [TestFixture]
    public class InterceptTests
    {
        [Test]
        public void CacheReturnsRememberedResults()
        {
            Counter c = new Counter();
            Counter cached = (Counter)CacheFactory.CacheObject(c);
            Assert.AreEqual(101, cached.Next(1));
            Assert.AreEqual(101, cached.Next(1));
            Assert.AreEqual(202, cached.Next(2));
            Assert.AreEqual(2, c.Calls);
        }

        [Test]
        public void CacheDoesNotKeepACallThatThrew()
        {
            Counter c = new Counter();
            Counter cached = (Counter)CacheFactory.CacheObject(c);
            Assert.Throws<ArgumentException>(() => cached.Risky("bad"));
            Assert.Throws<ArgumentException>(() => cached.Risky("bad"));
            Assert.AreEqual(2, c.Calls);
        }

        [Test]
        public void InterceptedCallHandsBackRefAndOutValues()
        {
            GenInterceptFactory f = GenInterceptFactory.GetFactory(false);
            object[] seen = null;
            After after = delegate(object o, string m, object[] args, ref object r) { seen = args; };
            foreach (Counter p in new[] { (Counter)f.InterceptObjectByDelegate(new Counter(), null, after),
                (Counter)f.InterceptByDelegate(typeof(Counter), null, null, after, new object[0]) })
            {
                int half, calls = 7;
                p.Split(11, out half, ref calls);
                Assert.AreEqual(5, half);
                Assert.AreEqual(8, calls);
                Assert.AreEqual(new object[] { 11, 5, 8 }, seen);
            }
        }

        [Test]
        public void AfterReplacesTheResultOfEveryProxiedCall()
        {
            GenInterceptFactory f = GenInterceptFactory.GetFactory(false);
            After upper = delegate(object o, string m, object[] args, ref object r) { r = ((string)r).ToUpper(); };
            Assert.AreEqual("AB", ((Counter)f.InterceptObjectByDelegate(new Counter(), null, upper)).Risky("ab"));
            // a virtual that also implements an interface, called through the class and through the interface
            Named named = (Named)f.InterceptObjectByDelegate(new Named(), null, upper);
            Assert.AreEqual(new[] { "AB", "AB" }, new[] { named.Name("ab"), ((INamed)named).Name("ab") });
            // an object alone: the proxy derives from object and forwards to it
            object p = f.InterceptByDelegate(null, new Named(), null, upper, new object[0]);
            Assert.AreEqual("AB", p.GetType().GetMethod("Name").Invoke(p, new object[] { "ab" }));
        }

        [Test]
        public void CacheForgetsBeyondSizeAndAge()
        {
            Counter c = new Counter();
            Counter bySize = (Counter)CacheFactory.CacheObject(c, 1, -1);
            bySize.Next(1);
            bySize.Next(2);
            Assert.AreEqual(103, bySize.Next(1));
            Counter d = new Counter();
            Counter byAge = (Counter)CacheFactory.CacheObject(d, -1, 50);
            byAge.Next(1);
            Assert.AreEqual(101, byAge.Next(1));
            Thread.Sleep(120);
            Assert.AreEqual(102, byAge.Next(1));
        }

        [Test]
        public void ConfigReadInItsOwnDomainAndReloaded()
        {
            string cfg = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            bool existed = File.Exists(cfg);
            string old = existed ? File.ReadAllText(cfg) : null;
            int changes = 0;
            ConfigurationSettings.ConfigChange count = delegate { changes++; };
            ConfigurationSettings.ConfigChangeEvent += count;
            try
            {
                WriteSetting(cfg, "one");
                Assert.AreEqual("one", Poll("one"));
                WriteSetting(cfg, "two");
                Assert.AreEqual("two", Poll("two"));
                Assert.Greater(changes, 0);
            }
            finally
            {
                ConfigurationSettings.ConfigChangeEvent -= count;
                if (existed) File.WriteAllText(cfg, old); else File.Delete(cfg);
            }
        }

        static void WriteSetting(string cfg, string val)
        {
            File.WriteAllText(cfg, "<?xml version=\"1.0\"?><configuration><appSettings><add key=\"partscore\" value=\"" + val + "\"/></appSettings></configuration>");
        }

        static string Poll(string want)
        {
            string got = null;
            for (int i = 0; i < 50 && got != want; i++)
            {
                Thread.Sleep(100);
                try
                {
                    NameValueCollection s = ConfigurationSettings.AppSettings;
                    got = s["partscore"];
                }
                catch (AppDomainUnloadedException)
                {
                    // a reload came between the two calls: read again, as ConfigChangeEvent asks
                }
            }
            return got;
        }
    }
}
