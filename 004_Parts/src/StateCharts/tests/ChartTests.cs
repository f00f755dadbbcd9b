namespace Parts.StateCharts.tests {
	using System;
	using System.Collections;
	using System.Diagnostics;
	using NUnit.Framework;
	using Parts;
	using Parts.Factory;

	[TestFixture]
	public class ChartTests  {
		private Guard trueGuard = new Guard(NewID(), new TrueExpr());
		private IObjectFactory _stateObjectFactory;

		private string factoryConfigStr = @"
			<factory>
				<types>
					<add typeName='Parts.StateCharts.IChart' assemblyName='Parts' 
						className='Parts.StateCharts.Machine' strategy='Singleton' />
					<add typeName='Parts.StateCharts.INode' assemblyName='Parts' 
						className='Parts.StateCharts.State' strategy='Singleton' />
					<add typeName='Parts.StateCharts.IEdge' assemblyName='Parts' 
						className='Parts.StateCharts.Transition' strategy='Singleton' />
					<add typeName='Parts.StateCharts.ITrigger' assemblyName='Parts' 
						className='Parts.StateCharts.NamedTrigger' strategy='Singleton' />
					<add typeName='Parts.StateCharts.IBoolean' assemblyName='Parts' 
						className='Parts.StateCharts.BooleanExpr' strategy='Singleton' />
					<add typeName='Parts.StateCharts.IGuard' assemblyName='Parts' 
						className='Parts.StateCharts.Guard' strategy='Singleton' />
					<add typeName='Parts.StateCharts.IEvent' assemblyName='Parts' 
						className='Parts.StateCharts.DynamicEvent' strategy='Multiple' />
				</types>
			</factory>
		";

		[Test]
		public void TestSingleTransition() {
			Machine chart = new Machine(null, null, null);

			// Add a start node
			State start = new State(NodeType.Start, NewID(), "enter", null);
			chart.Add(start);

			// Mark it as the start for this chart
			chart.Start = start;

			// Add the first substate
			State a = new State(NodeType.Simple, NewID(), "A", null);
			chart.Add(a);

			// Add a startup transition to the chart
			ITrigger ti = new NamedTrigger(EventType.Signal, NewID(), "anEvent");
			Transition transi = new Transition(NewID(), start, "initial", null, null, a);
			chart.Add(transi);

			// Add the second destination state
			State b = new State(NodeType.Simple, NewID(), "B", null);
			chart.Add(b);

			// add a transition between A and B
			Transition trans = new Transition(NewID(), a, "AToB", trueGuard, ti, b);
			chart.Add(trans);

			// init chart for firing
			Hashtable memory = new Hashtable();

			// pass in the initial node, context and the event to trigger
			INode next = 
				chart.Fire(memory, a, new SimpleContext(), new DynamicEvent(EventType.Signal, "anEvent"));

			Trace.WriteLine("Got " + next.ToString());
			Assert.AreSame(b, next);
		}

		// test a nested state machine
		[Test]
		public void TestInheritedTransition() {
			Machine chart = new Machine(null, null, null);

			// add the start node
			State start = new State(NodeType.Start, NewID(), "enter", null);
			chart.Add(start);

			// mark it as the start for this chart
			chart.Start = start;

			// add the first substate
			State a = new State(NodeType.Simple, NewID(), "A", null);
			chart.Add(a);

			// add a startup transition to the chart
			ITrigger ti = new NamedTrigger(EventType.Signal, NewID(), "anEvent");
			Transition transi = new Transition(NewID(), start, "initial", null, null, a);
			chart.Add(transi);

			// add a second complex state
			State b = new State(NodeType.Complex, NewID(), "B", null);
			chart.Add(b);

			// add a transition between A and B
			Transition trans = new Transition(NewID(), a, "", trueGuard, ti, b);
			chart.Add(trans);

			// add a start node
			State firstState = new State(NodeType.Start, NewID(), "enter", b);
			chart.Add(firstState);

			// add B1 - a sub-state of B
			State b1 = new State(NodeType.Simple, NewID(), "B_one", b);
			chart.Add(b1);

			// add a transition from start to B1
			Transition t1 = new Transition(NewID(), firstState, "", null, null, b1);
			chart.Add(t1);

			// add B2 - the second sub-state of B
			State b2 = new State(NodeType.Simple, NewID(), "B_two", b);
			chart.Add(b2);

			// add a trigger for the transition b1 to b2
			ITrigger ti2 = new NamedTrigger(EventType.Signal, NewID(), "anotherEvent");

			// add a transition from B1 to B2
			Transition trans2 = new Transition(NewID(), b1, "", trueGuard, ti2, b2);
			chart.Add(trans2);

			// add a third state
			State c = new State(NodeType.Simple, NewID(), "C", null);
			chart.Add(c);

			// add a trigger for the transition from B to C
			ITrigger ti3 = new NamedTrigger(EventType.Signal, NewID(), "yaEvent");

			// add a transition between B and C
			Transition trans3 = new Transition(NewID(), b, "", trueGuard, ti3, c);
			chart.Add(trans3);

			// setup a memory
			Hashtable memory = new Hashtable();

			// should transition first to B1 because of the inheritence
			INode next = 
				chart.Fire(memory, a, new SimpleContext(), new DynamicEvent(EventType.Signal, "anEvent"));
			Assert.IsNotNull(next);
			Trace.WriteLine("Fired anEvent, Got " + next.ToString());
			Assert.AreSame(b1, next);

			// should transition to B2
			next = chart.Fire(memory, next, new SimpleContext(), 
				new DynamicEvent(EventType.Signal, "anotherEvent"));
			Trace.WriteLine("Fired anotherEvent, Got " + next.ToString());
			Assert.AreSame(b2, next);

			// should transition to C because the inheritance
			next = chart.Fire(memory, b1, new SimpleContext(), 
				new DynamicEvent(EventType.Signal, "yaEvent"));
			Assert.IsNotNull(next);
			Trace.WriteLine("Fired yaEvent, Got " + next.ToString());
			Assert.AreSame(c, next);
		}

		[Test]
		public void TestShortcuts() {
			Machine chart = new Machine(null, null, null);
			AddState(chart, null, "::TOP", NodeType.Complex);
			SetStart(chart, "::TOP", "D");
			AddTrans(chart, "::TOP", "D", trueGuard, "Event1", "E");
			AddTrans(chart, "::TOP", "E", trueGuard, "Event2", "F");
			AddState(chart, "::TOP", "G", NodeType.Complex);
			SetStart(chart, "::TOP::G", "G_one");
			AddTrans(chart, "::TOP::G", "G_one", trueGuard, "Event3", "G_two");
		}
		
		private void AddState(Machine m, string parentName, string name, NodeType t) {
			INode parent = null;

			if (parentName != null) parent = m.States[parentName] as INode;

			INode n = (INode) _stateObjectFactory.Construct(
				typeof(INode), t, null, name, parent);
			if (! m.States.Contains(n.ID)) m.Add(n);
		}

		private void AddTrans(Machine m, string parentName, string fromState, 
			IGuard g, string eventName, string toState) {
			INode parent = m.States[parentName] as INode;

			string fromName = State.QualifiedName(fromState, parent, "::");
			INode from = m.States[fromName] as INode;

			if (from == null) {
				from = (INode) _stateObjectFactory.Construct(
					typeof(INode), NodeType.Simple, null, fromState, parent);
				m.Add(from);
			}

			string toName = State.QualifiedName(toState, parent, "::");
			INode to = m.States[toName] as INode;

			if (to == null) {
				to = (INode) _stateObjectFactory.Construct(
					typeof(INode), NodeType.Simple, null, toState, parent);
				m.Add(to);
			}

			ITrigger t = (ITrigger) _stateObjectFactory.Construct(
				typeof(ITrigger), EventType.Signal, NewID(), eventName);

			IEdge e = (IEdge) _stateObjectFactory.Construct(
				typeof(IEdge), NewID(), from, "", g, t, to);

			m.Add(e);
		}

		private void SetStart(Machine m, string parentName, string stateName) {
			INode parent = m.States[parentName] as INode;

			INode start = (INode) _stateObjectFactory.Construct(
				typeof(INode), NodeType.Start, null, "enter", parent);
			m.Add(start);

			INode state = m.States[stateName] as INode;

			if (state == null) {
				state = (INode) _stateObjectFactory.Construct(
					typeof(INode), NodeType.Simple, null, stateName, parent);
				m.Add(state);
			}

			IEdge starter = (IEdge) _stateObjectFactory.Construct(
				typeof(IEdge), NewID(), start, "", null, null, state);
			m.Add(starter);
		}

		[TestFixtureSetUp]
		public void Init() {
			DynamicFactoryConfig config = DynamicFactoryConfig.LoadFromString(factoryConfigStr);
			_stateObjectFactory = new DynamicObjectFactory(config);
		}

		[TestFixtureTearDown]
		public void Dispose() {
		}

		internal static string NewID() {
			return Guid.NewGuid().ToString();
		}
	}

	class TrueExpr : BooleanExpr {
		public TrueExpr() 
			: base(ChartTests.NewID(), "true") {
		}

		public override IResult Eval(IContext c) {
			return new Result(true);
		}
	}

	class FalseExpr : BooleanExpr {
		public FalseExpr() 
			: base(ChartTests.NewID(), "false") {
		}

		public override IResult Eval(IContext c) {
			return new Result(false);
		}
	}

	// a throw-away context that holds no values
	class SimpleContext : IContext {
		public object this[string key] {
			get { throw new NotSupportedException(); }
		}
	}
}
