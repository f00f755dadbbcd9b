/*
 * An edge between two states. The constructor registers it with both ends and with its guard.
 * Fire says whether the edge is taken for an event: an edge without a trigger only when eventless
 * edges are being taken, one with a trigger when the trigger matches; then the guard must hold.
 */
namespace Parts.StateCharts
{
	public class Transition : IEdge
	{
		private string _id, _label;
		private INode _from, _to;
		private IGuard _guard;
		private ITrigger _trigger;

		public Transition(string id, INode from, string label, IGuard g, ITrigger t, INode to)
		{
			_id = id;
			_from = from;
			_label = label;
			_guard = g;
			_trigger = t;
			_to = to;
			if (_guard != null) _guard.Edge = this;
			_from.EdgeFrom(this);
			_to.EdgeTo(this);
		}

		public bool Fire(IContext c, IEvent e, bool takeEventless)
		{
			bool triggered = (_trigger == null) ? takeEventless : _trigger.TriggeredBy(e);
			if (!triggered) return false;
			return _guard == null || _guard.Expr == null || _guard.Expr.Eval(c).Val;
		}

		public string ID { get { return _id; } }
		public string Label { get { return _label; } }
		public INode SourceNode { get { return _from; } }
		public INode TargetNode { get { return _to; } }
		public ITrigger Trigger { get { return _trigger; } }
		public IGuard Guard { get { return _guard; } }

		public override string ToString()
		{
			return _from.FullName + " -" + (_trigger == null ? "" : _trigger.EventName) + "-> " + _to.FullName;
		}
	}
}
