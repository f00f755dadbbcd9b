using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using NUnit.Framework;

namespace Parts.StateCharts.XMI.tests
{
    /// <summary>
    /// Test fixture for XMI importer
    /// </summary>
    [TestFixture]
    public class XMIUnitTests
    {
        private static readonly string TEST_DIR = Path.Combine("StateCharts", "XMI", "tests");
        /// <summary>
        /// Constructor for the test fixture
        /// </summary>
        public XMIUnitTests()
        {
        }

        [Test] 
        public void BasicTest() {
            string[] dirs = Directory.GetFiles(TEST_DIR, "*.xml");
            foreach(string d in dirs) {
                IChartFactory f = new StateChartFactory();
                IImporter i = new XMIImporter(f);
                IDictionary charts = i.ImportAll(new StreamReader(d));
                foreach(IChart chart in charts.Values) {
                    Assert.IsNotNull(chart.ID);                   
                }
            }
        }
  
        [Test] 
        public void DefaultTransitionTest() {
            Hashtable context = new Hashtable();
            IChartFactory f = new StateChartFactory();
            IImporter i = new XMIImporter(f);
            Machine m = LoadMachine(i, "chart2.xml");
            INode final = m.Fire(context, m.Start, null, f.GetEvent(EventType.Signal, "event1"));
            Assert.IsNotNull(final);
            Assert.AreEqual(final.Name, "stateB");
            final = m.Fire(context, final, null, f.GetEvent(EventType.Signal, "event2")); //moot in this case
            Assert.IsNotNull(final);
            Assert.AreEqual(final.Name, "state2");
        }
        [Test]
        public void MultipleNestingTest() {
            IChartFactory f = new StateChartFactory();
            IImporter i = new XMIImporter(f);
            Machine m = LoadMachine(i, "chart3.xml");
            Hashtable context = new Hashtable(); 
            INode final = m.Fire(context, m.Start, null, f.GetEvent(EventType.Signal, "event1"));
            Assert.IsNotNull(final);
            Assert.AreEqual("state1", final.Name);
            final = m.Fire(context, final, null, f.GetEvent(EventType.Signal, "event2")); 
            Assert.IsNotNull(final);
            Assert.AreEqual("state2", final.Name);
            final = m.Fire(context, final, null, f.GetEvent(EventType.Signal, "event3")); 
            Assert.IsNotNull(final);
            Assert.AreEqual("stateX", final.Name);
            final = m.Fire(context, final, null, f.GetEvent(EventType.Signal, "event4")); 
            Assert.IsNotNull(final);
            Assert.AreEqual("stateY", final.Name);
        }
        [Test]
        public void MultipleChartTest() {
            Hashtable context = new Hashtable(); 
            IChartFactory f = new StateChartFactory();
            IImporter i = new XMIImporter(f);
            Machine m = LoadMachine(i, "chart4.xml", "test1");
            INode final = m.Fire(context, m.Start, null, f.GetEvent(EventType.Signal, "event1"));
            Assert.AreEqual(NodeType.Final, final.Kind);
           
        }
        [Test]
        public void MultipleChartTest2() {
            Hashtable context = new Hashtable(); 
            IChartFactory f = new StateChartFactory();
            IImporter i = new XMIImporter(f);
            Machine m = LoadMachine(i, "chart4.xml", "test2");
            INode final = m.Fire(context, m.Start, null, f.GetEvent(EventType.Signal, "event1"));
            Assert.AreEqual("stateY", final.Name);
            final = m.Fire(context, m.Start, null, f.GetEvent(EventType.Signal, "event2"));
            Assert.AreEqual("stateZ", final.Name);
        }
        [Test]
        public void ContextTest() {
            Hashtable context = new Hashtable(); 
            IChartFactory f = new StateChartFactory();
            IImporter i = new XMIImporter(f);
            Machine m = LoadMachine(i, "chart4.xml", "test3");
            StaticContext c1 = new StaticContext();
            c1["IsInteresting"] = true;
            c1["IsBoring"] = null;
            INode final = m.Fire(context, m.Start, c1, f.GetEvent(EventType.Signal, "event1"));
            Assert.AreEqual("stateB", final.Name);
            StaticContext c2 = new StaticContext();
            c2["IsInteresting"] = null;
            c2["IsBoring"] = true;
            INode final2 = m.Fire(context, m.Start, c2, f.GetEvent(EventType.Signal, "event1"));
            Assert.AreEqual("stateC", final2.Name);
        }

        [Test]
        public void ReflexiveContextTest() {
            Hashtable context = new Hashtable();
            ReflectiveContext rContext = 
                new ReflectiveContext(Factory.ObjectWrapper.None, GetType().
                Assembly.GetName().Name, GetType().Namespace);
            IsBoring.instances = 0;
            IsBoring.uses = 0;
            IsInteresting.uses = 0;
            IsInteresting.instances = 0;
            IChartFactory f = new StateChartFactory();
            IImporter i = new XMIImporter(f);
            Machine m = LoadMachine(i, "chart4.xml", "test3");
            INode final = m.Fire(context, m.Start, rContext, f.GetEvent(EventType.Signal, "event1"));
            Assert.AreEqual("stateB", final.Name);
            Assert.IsTrue(1 >= IsBoring.instances); //class may be already initialized
            Assert.AreEqual(1, IsInteresting.instances);
            Assert.IsTrue(IsBoring.uses <= 1 && IsInteresting.uses <= 1);

            final = m.Fire(context, m.Start, rContext, f.GetEvent(EventType.Signal, "event1"));
            Assert.AreEqual("stateB", final.Name);
            Assert.IsTrue(1 >= IsBoring.instances); //class may be already initialized 
            Assert.AreEqual(1, IsInteresting.instances);
            Assert.IsTrue(IsBoring.uses <= 2 && IsInteresting.uses <= 2);
            Assert.IsTrue(IsBoring.uses == 2 || IsInteresting.uses == 2);
        }
        
        [Test]
        public void CachingReflexiveContextTest() {
            Hashtable context = new Hashtable();
            ReflectiveContext rContext = 
                new ReflectiveContext(Factory.ObjectWrapper.Cached, 
                GetType().Assembly.GetName().Name, GetType().Namespace);
            IsBoring.instances = 0;
            IsBoring.uses = 0;
            IsInteresting.uses = 0;
            IsInteresting.instances = 0;
            IChartFactory f = new StateChartFactory();
            IImporter i = new XMIImporter(f);
            Machine m = LoadMachine(i, "chart4.xml", "test3");
            INode final = m.Fire(context, m.Start, rContext, f.GetEvent(EventType.Signal, "event1"));
            Assert.AreEqual("stateB", final.Name);
            Assert.IsTrue(1 >= IsBoring.instances);
            Assert.AreEqual(1, IsInteresting.instances);
            Assert.IsTrue(IsBoring.uses == 1 || IsInteresting.uses == 1);

            final = m.Fire(context, m.Start, rContext, f.GetEvent(EventType.Signal, "event1"));
            Assert.AreEqual("stateB", final.Name);
            Assert.IsTrue(1 >= IsBoring.instances);
            Assert.AreEqual(1, IsInteresting.instances);
            Assert.IsTrue(IsBoring.uses <= 1 && IsInteresting.uses <= 1);  //caching ReflectiveContext
        }

        private Machine LoadMachine(IImporter importer, string file) 
        {
            IChart ret = importer.Import(Path.Combine(TEST_DIR, file));
            return (Machine)ret;
        }
        private Machine LoadMachine(IImporter importer, string file, string chart) 
        {
            IChart ret = importer.Import(Path.Combine(TEST_DIR, file), chart);
            return (Machine)ret;
        }
        /// <summary>
        /// TestFixtureSetUp
        /// </summary>
        [TestFixtureSetUp]
        public void Init() {}
        /// <summary>
        /// TestFixtureTearDown
        /// </summary>
        [TestFixtureTearDown]
        public void Dispose() {}
    }

    public class IsInteresting : IBooleanAtom {
        public static int instances = 0;
        public static int uses = 0;
        public IsInteresting() {            
            uses = 0;
            Interlocked.Increment(ref instances);
        }
        public IResult Eval(IContext c) {
            Interlocked.Increment(ref uses);         
            return Result.True;
        }
    }
    public class IsBoring : IBooleanAtom {
        public static int instances = 0;
        public static int uses = 0;
        public IsBoring() {
            uses = 0;
            Interlocked.Increment(ref instances);
        }
        public IResult Eval(IContext c) {
            Interlocked.Increment(ref uses);
            return null;        
        }
    }
}
