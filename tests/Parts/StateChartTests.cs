using System;
using System.Collections;
using System.IO;
using NUnit.Framework;
using Parts.Expression;
using Parts.Factory;
using Parts.StateCharts;

namespace Tests.Parts
{
    [TestFixture]
    public class StateChartTests
    {
        [Test]
        public void UnnamedStatesGetDistinctNames()
        {
            Machine m = new Machine(new StateChartFactory(), "m", "m");
            State top = new State(NodeType.Complex, null, "top", null);
            State f1 = new State(NodeType.Final, null, null, top);
            State f2 = new State(NodeType.Final, null, null, top);
            m.Add(top);
            m.Add(f1);
            m.Add(f2);
            Assert.AreEqual("top::Final1", f1.ID);
            Assert.AreEqual("top::Final2", f2.ID);
        }

        [Test]
        public void GuardsReadTheContext()
        {
            StateChartFactory f = new StateChartFactory();
            IChart m = f.GetChart("m", "m");
            INode start = f.GetNode(NodeType.Start, null, null, null, false);
            INode a = f.GetNode(NodeType.Simple, null, "A", null, false);
            INode big = f.GetNode(NodeType.Simple, null, "Big", null, false);
            INode small = f.GetNode(NodeType.Simple, null, "Small", null, false);
            foreach (INode n in new[] { start, a, big, small }) m.Add(n);
            ITrigger go = f.GetTrigger(EventType.Signal, "go", "go");
            m.Add(f.GetEdge("s", start, "", null, null, a));
            m.Add(f.GetEdge("b", a, "", f.GetGuard("gb", f.GetBoolean("bb", "size >= 10 && colour # colours")), go, big));
            m.Add(f.GetEdge("l", a, "", f.GetGuard("gl", f.GetBoolean("bl", "size < 10")), go, small));
            StaticContext c = new StaticContext();
            c["colours"] = new[] { "red", "blue" };
            c["colour"] = "red";
            c["size"] = 12.0;
            Assert.AreSame(big, ((Machine)m).Fire(new Hashtable(), start, c, f.GetEvent(EventType.Signal, "go")));
            c["size"] = 3.0;
            Assert.AreSame(small, ((Machine)m).Fire(new Hashtable(), start, c, f.GetEvent(EventType.Signal, "go")));
            Assert.Throws<ExprException>(() => f.GetBoolean("x", "size = 3"));
        }

        [Test]
        public void FactoryMakesSingletonsPerArgumentsAndMultiples()
        {
            DynamicFactoryConfig cfg = new DynamicFactoryConfig();
            cfg["Parts.StateCharts.IEvent"] = new DynamicFactoryConfigEntry("Parts.StateCharts.IEvent", "Parts", "Parts.StateCharts.DynamicEvent", Multiplicity.Multiple);
            cfg["Parts.StateCharts.ITrigger"] = new DynamicFactoryConfigEntry("Parts.StateCharts.ITrigger", "Parts", "Parts.StateCharts.NamedTrigger", Multiplicity.Singleton);
            string file = Path.GetTempFileName();
            DynamicFactoryConfig.Save(cfg, file);
            IObjectFactory f = new DynamicObjectFactory(DynamicFactoryConfig.Load(file));
            File.Delete(file);
            object t1 = f.Construct(typeof(ITrigger), EventType.Signal, "t", "go");
            Assert.AreSame(t1, f.Construct(typeof(ITrigger), EventType.Signal, "t", "go"));
            Assert.AreNotSame(t1, f.Construct(typeof(ITrigger), EventType.Signal, "t", "stop"));
            Assert.AreNotSame(f.Construct(typeof(IEvent), EventType.Signal, "e"), f.Construct(typeof(IEvent), EventType.Signal, "e"));
            Assert.Throws<FactoryException>(() => f.Construct(typeof(INode)));
        }
    }
}
