using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using Parts.Diagnostics;
using Parts.Forms;
using Parts.Log;
using Parts.UI;

namespace Tests.Parts
{
    [TestFixture]
    public class LogTests
    {
        class Listener : ILogListener
        {
            public List<string> Got = new List<string>();
            public void LogError(Exception e, string msg) { Got.Add("E " + msg + " " + (e == null ? "" : e.Message)); }
            public void LogInfo(Verbosity v, string msg) { Got.Add("I " + msg); }
            public void LogWarning(Verbosity v, string msg) { Got.Add("W " + msg); }
        }

        [Test]
        public void LoggerSortsFiltersAndForwards()
        {
            Logger log = new Logger(true);
            Listener l = new Listener();
            log.Listen(l);
            log.LogError(new Exception("boom"), "failed");
            log.LogWarning(Verbosity.Terse, "careful");
            log.LogInfo("noted");
            log.LogInfo(Verbosity.Debug, "too chatty");
            CollectionAssert.AreEqual(new[] { "E failed boom", "W careful", "I noted" }, l.Got);
            Assert.AreEqual("boom", log.Errors[0].Ex.Message);
            Assert.AreEqual("careful", log.Warnings[0].Msg);
            Assert.AreEqual(1, log.Info.Count);
        }

        [Test]
        public void NativeCallbacksLog()
        {
            Logger log = new Logger(true);
            IntPtr fn = Marshal.GetFunctionPointerForDelegate(log.iLogErrorCallback);
            Logger.InteropLogErrorFn native = (Logger.InteropLogErrorFn)Marshal.GetDelegateForFunctionPointer(fn, typeof(Logger.InteropLogErrorFn));
            native("from native");
            Assert.AreEqual("from native", log.Errors[0].Msg);
        }

        [Test]
        public void EventLoggerFallbackKeepsException()
        {
            EventLogger log = new EventLogger(new System.Diagnostics.EventLog());
            Logger fallback = new Logger(true);
            log.FallbackLog = fallback;
            log.LogError(new Exception("lost?"), "no source set");
            Assert.AreEqual("lost?", fallback.Errors[0].Ex.Message);
        }

        [Test]
        public void LogWindowsShowEntries()
        {
            Logger log = new Logger();
            using (Form f = new Form())
            {
                LogControl lc = new LogControl(log);
                ListBox box = new ListBox();
                f.Controls.Add(lc);
                f.Controls.Add(box);
                new LogUI(log, box);
                f.Show();
                log.LogInfo(Verbosity.Chatty, "one");
                log.LogError(new Exception("two"), "bad");
                Application.DoEvents();
                RolloverListBox list = (RolloverListBox)lc.Controls["myLogList"];
                Assert.AreEqual(2, list.Items.Count);
                Assert.AreEqual("Error: bad :: two", box.Items[0]);
                LogItem item = (LogItem)list.Items[0];
                Assert.AreEqual("two", item.Ex.Message);
                Form[] dialogs = { new LogItemUI(item), new LogMsgForm("a message"), new ExceptionExplorer(new Exception("outer", item.Ex)) };
                foreach (Form d in dialogs)
                {
                    d.Show();
                    Application.DoEvents();
                    Assert.IsTrue(d.Visible);
                    d.Close();
                }
            }
        }

        [Test]
        public void FormSafeDelegateRunsOnTheFormThread()
        {
            using (Form f = new Form())
            {
                f.Show();
                FormSafeDelegate d = new FormSafeDelegate(new MethodInvoker(f.Hide));
                Thread t = new Thread(() => d.Invoke());
                t.Start();
                while (t.IsAlive) { Application.DoEvents(); Thread.Sleep(10); }
                Assert.IsFalse(f.Visible);
            }
        }
    }
}
