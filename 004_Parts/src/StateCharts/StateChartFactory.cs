using System;

namespace Parts.StateCharts
{
	/// <summary>Builds the parts of a chart from this namespace's classes.</summary>
	public class StateChartFactory : IChartFactory
	{
		public IChart GetChart(string id, string name)
		{
			return new Machine(this, id, name);
		}

		public IEdge GetEdge(string id, INode from, string label, IGuard g, ITrigger e, INode to)
		{
			return new Transition(id, from, label, g, e, to);
		}

		public IGuard GetGuard(string id, IBoolean expr)
		{
			return new Guard(id, expr);
		}

		public ITrigger GetTrigger(EventType t, string id, string name)
		{
			return new NamedTrigger(t, id, name);
		}

		public INode GetNode(NodeType type, string id, string name, INode parent, bool isConcurrent)
		{
			return new State(type, id, name, parent, isConcurrent);
		}

		public IBoolean GetBoolean(string id, string body)
		{
			return new BooleanExpr(id, body);
		}

		public IAction GetAction(string id, string body)
		{
			throw new NotSupportedException("Charts here have no actions: " + id);
		}

		public IEvent GetEvent(EventType t, string name)
		{
			return new DynamicEvent(t, name);
		}
	}
}
