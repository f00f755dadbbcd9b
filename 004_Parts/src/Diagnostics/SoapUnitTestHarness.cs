/*
 * Runs SOAP message-exchange tests, where each test is a sequence of messages. Each outgoing
 * message is POSTed, and if the next message is incoming, it is compared structurally with the
 * actual response. RunTest checks one test and raises TestHasRunEvent, and RunTests gathers the
 * faults of every test in every loaded list, keyed by test name. RunTestsCollate turns those
 * faults into a text report, and the overload taking repetitions repeats that until a run fails.
 * The host, ignore table and logging flag are fixed at construction and shared by every run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Parts.XML;
using Parts.Webservices;
using System.Net;
using System.Web;
using Parts.AdvancedCollections.Bag;

namespace Parts.Diagnostics
{
    using Parts.AdvancedCollections;

    public class SoapUnitTestHarness
    {
        /// <summary>
        /// Raised once per test after all its messages are processed; success is true only when no
        /// fault was recorded.
        /// </summary>
        public delegate void TestHasRun(UnitTestType test, bool success);
        public event TestHasRun TestHasRunEvent;

        List<UnitTestsType> unitTestList;
        /// <summary>
        /// Names passed to each expected message's Match so they are left out of the comparison.
        /// </summary>
        Dictionary<string, string> ignore;
        /// <summary>
        /// When not null, it is handed to OverrideTo on each outgoing message before sending; when
        /// null, the message is left untouched.
        /// </summary>
        string host;
        bool logMessages;

        public SoapUnitTestHarness(string host, UnitTestsType unitTests, Dictionary<String, String> ignore, bool logMessages)
            : this(host, ignore, logMessages)
        {
            unitTestList = new List<UnitTestsType>();
            unitTestList.Add(unitTests);
        }

        private SoapUnitTestHarness(string host, Dictionary<String, String> ignore, bool logMessages)
        {
            this.logMessages = logMessages;
            this.host = host;
            this.ignore = ignore;
        }
        public SoapUnitTestHarness(string host, string[] unitTestFiles, Dictionary<String, String> ignore, bool logMessages)
            : this(host, ignore, logMessages)
        {
            this.unitTestList = UnitTestsType.Load(unitTestFiles);
        }

        /// <summary>
        /// Repeats full runs up to reps times, sleeping intervalms after each passing run. It
        /// returns the report of the first run with failures, or an empty string if every run
        /// passes. For example, with reps 3 and a second run that fails, the third run never
        /// happens.
        /// </summary>
        public string RunTests(int reps, int intervalms)
        {
            for (int i = 0; i < reps; i++)
            {
                StringBuilder sb = new StringBuilder();
                int exitCode = RunTestsCollate(sb);
                if (exitCode > 0 && sb.Length > 0)
                {
                    return sb.ToString();
                }
                System.Threading.Thread.Sleep(intervalms);
            }
            return String.Empty;
        }

        public string RunTestsCollate()
        {
            StringBuilder mo = new StringBuilder();
            RunTestsCollate(mo);
            return mo.ToString();
        }
        
        /// <summary>
        /// Returns the number of failing tests, and failedstr may be null to get only that count.
        /// Each failing test appears as a name line followed by one tab-indented "fault in message
        /// type" line per fault.
        /// </summary>
        public int RunTestsCollate(StringBuilder failedstr)
        {
            Dictionary<String, List<Tuple<string, string>>> possibleFailures = RunTests();
            if (possibleFailures.Count > 0 && failedstr != null)
            {
                foreach (String key in possibleFailures.Keys)
                {
                    List<Tuple<string, string>> failures = possibleFailures[key];
                    failedstr.Append(key + ":\r\n");
                    foreach (Tuple<string, string> fail in failures)
                    {
                        failedstr.Append("\t");
                        failedstr.Append(fail.First);
                        failedstr.Append(" in ");
                        failedstr.Append(fail.Second);
                        failedstr.Append("\r\n");
                    }
                }
            }
            return possibleFailures.Count;
        }

        public Dictionary<String, List<Tuple<string, string>>> RunTests()
        {
            Dictionary<String, List<Tuple<string, string>>> failures = new Dictionary<String, List<Tuple<string, string>>>();
            foreach (UnitTestsType unitTest in unitTestList)
            {
                foreach (UnitTestType test in unitTest.UnitTest)
                {
                    List<Tuple<string, String>> failedIn = RunTest(test);
                    // A given test name may fail at most once across all lists, since
                    // Dictionary.Add throws on a repeated key.
                    if (failedIn.Count > 0)
                        failures.Add(test.Name, failedIn);
                }
            }
            return failures;
        }

        public List<Tuple<string, string>> RunTest(UnitTestType test)
        {
            List<Tuple<string, string>> lst = new List<Tuple<string, string>>();
            // go through all
            for (int j = 0; j < test.MsgSequence.Length; j++)
            {
                // Only outgoing messages start an exchange; incoming ones serve just as the
                // expected reply to the outgoing message before them.
                if (test.MsgSequence[j].Direction == "Outgoing")
                {
                    MsgType outgoing = test.MsgSequence[j];
                    // test http requests are ok
                    if (host != null)
                        outgoing.OverrideTo(host);
                    Dictionary<string, string> headers = new Dictionary<string, string>();
                    headers.Add("content-type", outgoing.ContentType);
                    Tuple<HttpWebResponse, byte[]> response = null;
                    try
                    {
                        response = MsgRepeater.PostMessage(outgoing.To, "POST", headers, outgoing, true, logMessages);
                    }
                    catch (Exception e)
                    {
                        // The fault entry pairs a fixed "Exception " label with the exception
                        // message instead of a message type.
                        lst.Add(new Tuple<string, string>("Exception ", e.Message));
                        // this may be a comms error, we need to return later so that the client can get a coherent picture.
                        continue;
                    }
                    if (response == null)
                    {
                        // Names the expected reply's type when one follows, otherwise the outgoing
                        // message's own type.
                        lst.Add(new Tuple<string, string>("null http response",
                            (j + 1 < test.MsgSequence.Length) ? test.MsgSequence[j + 1].TypeOfMsg : outgoing.TypeOfMsg));
                    }
                    else if ((j + 1 < test.MsgSequence.Length)
                        && (test.MsgSequence[j + 1].Direction == "Incoming"))
                    {
                        // The response bytes and content type are wrapped as an incoming log entry
                        // so MsgType can build the same form as the expected message.
                        LogEntry le = new LogEntry(null, null, null, LogEntry.DirectionType.Incoming,
                            response.First.ContentType, new System.IO.MemoryStream(response.Second), null);
                        MsgType actual = new MsgType(le);

                        // A non-null result is the fault location. A response is checked only when
                        // the next message in the sequence is incoming; otherwise it is discarded.
                        string faultAt = test.MsgSequence[j + 1].Match(actual, ignore);
                        if (faultAt != null)
                        {
                            lst.Add(new Tuple<string, string>(faultAt, test.MsgSequence[j + 1].TypeOfMsg));
                        }
                    }
                }
            }
            if (TestHasRunEvent != null)
                TestHasRunEvent(test, lst.Count == 0);
            return lst;
        }
    }
}
