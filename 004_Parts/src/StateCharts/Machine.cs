/*
 * Holds one state chart's nodes, transitions and triggers, and advances it by one event at a time.
 * Nodes must be added before the edges that join them, because edges are checked against the node
 * table by ID. Fire starts from a given state, asks each state in turn for a transition, and
 * passes through pseudo-states until it reaches a simple or final state. The caller supplies and
 * keeps the history table, which maps a parent ID to the ID of the child that was last active, so
 * history can survive between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Parts.AdvancedCollections.Bag;

namespace Parts.StateCharts
{
	public class Machine : Parts.StateCharts.IChart
	{
		/// <summary>
		/// Maps an event name to a single trigger, so a later trigger with the same event name
		/// replaces the earlier one.
		/// </summary>
		readonly private Hashtable _triggersByEvent = new Hashtable();
		readonly private Hashtable _triggers = new Hashtable();
		readonly private Hashtable _nodes = new Hashtable();
		/// <summary>
		/// Indexes nodes by full name in a bag, so several nodes may share one full name.
		/// </summary>
		readonly private Parts.AdvancedCollections.Bag.BagDictionary _nodesByName = new BagDictionary();
		readonly private Hashtable _trans = new Hashtable();
		private string _id;
		private string _name;
		readonly private StateChartFactory _f;
		private INode _start;

		public Machine(StateChartFactory f, string id, string name)
		{
			_f = f;
			_id = id;
			_name = name;
		}

		public string ID
		{
			get { return _id; }
		}

		public string Name
		{
			get { return _name; }
		}

		public INode
			Fire(Hashtable history, INode currentState, IContext c, EventType t, string eventName)
		{
			// Turns the event type and name into an event through the factory, then runs the main
			// Fire overload.
			IEvent e = _f.GetEvent(t, eventName);
			return Fire(history, currentState, c, e);
		}

		public IEvent GetEvent(EventType t, string eventName)
		{
			return null;
		}

		public INode Fire(Hashtable history, INode currentState, IContext c, IEvent e)
		{
			// Keeps the state from before any start or complex node is left, because history is
			// recorded from there.
			INode prev = currentState;
			StateTrace taken = new StateTrace();
			taken.Start = currentState;
			
			// Get off the start node if we are there
			if (currentState.Kind == NodeType.Start)
				currentState = SequentiallyFire(
					history,
					taken,
					currentState,
					c,
					e);

			// Get off the complex node, and into its start node, if need be.
			if (currentState.Kind == NodeType.Complex)
				currentState =
					SequentiallyFire(
						history,
						taken,
						(State) currentState.Start,
						c,
						e);

			INode toReturn = SequentiallyFire(history, taken, currentState, c, e);

			// Remember what the last state was before we left the parent,
			// though, so will remember this if we come back via history 
			// later.
			if (toReturn != null)
				RecordHistory(history, prev, toReturn);

			return toReturn;
		}

		/// <summary>
		/// Walks up from the old state's parent until it reaches a parent that also contains the
		/// new state, or a node with no parent. For example, going from x inside B inside A to a
		/// state C outside A stores history[B]=x and then history[A]=B.
		/// </summary>
		private void RecordHistory(Hashtable history, INode from, INode to)
		{
			INode prevLevelDown = from.Parent;
			if (to.DescendsFrom(prevLevelDown))
				return;
			if (prevLevelDown != null)
			{
				history[prevLevelDown.ID] = from.ID;
				RecordHistory(history, prevLevelDown, to);
			}
		}

		private INode getHistory(Hashtable history, INode s)
		{
			// A parent with no recorded history is entered at its start node.
			if (!history.ContainsKey(s.ID))
				return s.Start;
			string h = (string) history[s.ID];
			INode n = (INode) States[h];
			return n;
		}
		/// <summary>
		/// Returns null when the current state has no transition for the event. Otherwise it
		/// follows the chain of pseudo-states, adding each transition taken to the trace.
		/// </summary>
		private INode SequentiallyFire(Hashtable history, StateTrace taken, INode currentStateNode, IContext c, IEvent e)
		{
			State currentState = (State)currentStateNode;
			Transition trans = currentState.Fire(c, e);
			if (trans == null)
			{
				StateChartException.Assert(
					!currentState.MustFire,
					taken, 
					"State must fire");
				return null;
			}
			taken.Add(trans);
			INode n = (State)trans.TargetNode;
			if (n.Kind == NodeType.Choice)
			{
				n = SequentiallyFire(history, taken, n, c, e);
			}
			else if (n.Kind == NodeType.History)
			{
				n = getHistory(history, n.Parent);
			}
			else if (n.Kind == NodeType.DeepHistory)
			{
				INode newN = getHistory(history, n.Parent);
				// Deep history keeps descending through recorded complex children until it reaches
				// a node that is not complex.
				while (newN.Kind == NodeType.Complex)
					newN = getHistory(history, newN);
				n = newN; 
			}
			else if (n.Kind == NodeType.Complex)
				n = SequentiallyFire(history, taken, (State) n.Start, c, e);

			if (n != null && n.Kind == NodeType.Final)
			{
				// A final state is fired again with no event, and the chain moves on only if some
				// transition leaves it.
				INode f = SequentiallyFire(history, taken, n, c, null);
				if (f != null)
					n = f;
			}
			/* 
			 * Note we will only get here if the transition has led to a choice node which
			 * does not point back to an outer start node.
			 */
			if (n.Kind == NodeType.Start)
				n = SequentiallyFire(history, taken, n, c, e);

			StateChartException.Assert(
				n.Kind == NodeType.Simple || n.Kind == NodeType.Final,
				taken, 
				"Must finish on a simple or final state");
			return n;
		}

		public void Add(INode s)
		{
			StateChartException.Assert(
				!States.Contains(s.ID),
				"State " + s + " is already in the machine");
			States[s.ID] = s;
			// The bag lookup in GetNodesByName relies on this index.
			_nodesByName.Add(s.FullName, s);
		}
		public void Add(IEdge t)
		{
			StateChartException.Assert(
				States.Contains(t.SourceNode.ID),
				"Source node is not in the machine");
			StateChartException.Assert(
				States.Contains(t.TargetNode.ID),
				"Target node is not in the machine");
			Transitions[t.ID] = t;
		}
		public void Add(ITrigger t)
		{
			_triggers[t.ID] = t;
			if (t.EventName != null)
				_triggersByEvent[t.EventName] = t;
		}

		public INode Start
		{
			get { return _start;  }
			set { _start = value; }
		}
		public IList EventNames
		{
			// Returns a new list, so changing it does not change the triggers.
			get { return new ArrayList(_triggersByEvent.Keys); }
		}
		public IDictionary TriggersByEvent
		{
			get { return _triggersByEvent; }
		}
		public IDictionary States
		{
			get { return _nodes; }
		}
		public IDictionary Transitions
		{
			get { return _trans; }
		}
		public IDictionary Triggers
		{
			get { return _triggers; }
		}
		public ICollection GetNodesByName(string name)
		{
			Parts.AdvancedCollections.Set n = _nodesByName[name];
			return n;
		}
	}
}
