/*
 * Defines the contracts of a statechart model. A chart holds nodes, edges and triggers; an edge
 * links a source node to a target node and carries a trigger and a guard, and a guard wraps a
 * boolean expression. IChartFactory builds each element, and IImporter builds whole charts from a
 * string, stream, reader or file. Nodes form a tree through Parent and AddChild and expose the
 * edges that leave and enter them. Expressions and actions run against IContext, a read-only keyed
 * lookup, and expressions return IResult, a truth value plus a writable keyed bag.
 */
using System;
using System.Collections;
using System.IO;

namespace Parts.StateCharts
{
	public enum EventType : int
	{
		Call = 0,
		Signal = 1,
		Time = 2,
		Change = 3,
	}

	/// <summary>
	/// Simple is 0 and Complex is 1, while the rest are single powers of two from 2 to 128; the
	/// enum has no Flags attribute.
	/// </summary>
	public enum NodeType : int
	{
		Simple = 0,
		Complex = 1,
		Start = 2,
		Choice = 4,
		DeepHistory = 8,
		History = 16,
		Junction = 32,
		Synch = 64,
		Final = 128,
	}

	public interface IAction
	{
		string ID
		{
			get;
		}

		string Body
		{
			get;
		}

		void Perform(IContext ctxt);
	}

	public interface IActionAtom
	{
		IResult Execute(IContext c);
	}

	/// <summary>
	/// Returns a plain bool where IActionAtom returns an IResult.
	/// </summary>
	public interface IAtomicAction
	{
		bool Execute(IContext c);
	}

	public interface IAtomicExpr
	{
		IResult Eval(IContext c);
	}

	public interface IBoolean
	{
		string ID
		{
			get;
		}

		string Body
		{
			get;
		}

		IResult Eval(IContext c);
	}

	public interface IBooleanAtom
	{
		IResult Eval(IContext c);
	}

	public interface IChart
	{
		string ID
		{
			get;
		}

		string Name
		{
			get;
		}

		INode Start
		{
			get;
			set;
		}

		void Add(INode s);
		void Add(IEdge t);
		void Add(ITrigger t);

		IDictionary States
		{
			get;
		}

		IDictionary Transitions
		{
			get;
		}

		IDictionary Triggers
		{
			get;
		}

		/// <summary>
		/// Returns a collection, so one name can match several nodes.
		/// </summary>
		ICollection GetNodesByName(string name);
	}

	public interface IChartFactory
	{
		IChart GetChart(string id, string name);
		IEdge GetEdge(string id, INode from, string label, IGuard g, ITrigger e, INode to);
		IGuard GetGuard(string id, IBoolean expr);
		ITrigger GetTrigger(EventType t, string id, string name);
		INode GetNode(NodeType type, string id, string name, INode parent, bool isConcurrent);
		IBoolean GetBoolean(string id, string body);
		IAction GetAction(string id, string body);
		IEvent GetEvent(EventType t, string name);
	}

	public interface IContext
	{
		object this[string key]
		{
			get;
		}
	}

	public interface IEdge
	{
		string ID
		{
			get;
		}

		string Label
		{
			get;
		}

		INode SourceNode
		{
			get;
		}

		INode TargetNode
		{
			get;
		}

		ITrigger Trigger
		{
			get;
		}

		IGuard Guard
		{
			get;
		}
	}

	public interface IEvent
	{
		DateTime CreationDate
		{
			get;
		}

		string Name
		{
			get;
		}

		string ID
		{
			get;
		}

		bool Matches(EventType t, string name);

		EventType TypeOfEvent
		{
			get;
		}
	}

	public interface IGuard
	{
		string ID
		{
			get;
		}

		/// <summary>
		/// Settable, since IChartFactory.GetGuard takes no edge and GetEdge takes the guard, so the
		/// back-link can only be filled in afterwards.
		/// </summary>
		IEdge Edge
		{
			get;
			set;
		}

		IBoolean Expr
		{
			get;
		}
	}

	public interface IImporter
	{
		IChart ImportFromString(string xmiStr);
		IChart Import(Stream s);
		IChart Import(TextReader r);
		IChart Import(string fname);
		IDictionary ImportAll(Stream s);
		IDictionary ImportAll(TextReader r);
		IChart Import(string fname, string chartName);
	}

	public interface INode
	{
		string ID
		{
			get;
		}

		NodeType Kind
		{
			get;
		}

		string Name
		{
			get;
		}

		string FullName
		{
			get;
		}

		INode Parent
		{
			get;
		}

		bool DescendsFrom(INode n);

		INode Start
		{
			get;
		}

		bool IsConcurrent
		{
			get;
		}

		void AddChild(INode n);

		IDictionary Children
		{
			get;
		}

		IList ValidEvents
		{
			get;
		}

		IList AllValidEvents
		{
			get;
		}

		IDictionary EdgesFrom
		{
			get;
		}

		IDictionary EdgesTo
		{
			get;
		}

		IList Reachable
		{
			get;
		}

		void EdgeFrom(IEdge e);
		void EdgeTo(IEdge e);
	}

	public interface IResult
	{
		bool Val
		{
			get;
		}

		/// <summary>
		/// Keys can be any object and values can be written, so a result can carry data besides
		/// Val.
		/// </summary>
		object this[object key]
		{
			get;
			set;
		}
	}

	public interface ITrigger
	{
		string ID
		{
			get;
		}

		string EventName
		{
			get;
		}

		bool TriggeredBy(IEvent anEvent);

		EventType TypeOfEvent
		{
			get;
		}
	}
}
