/*
 * Each state keeps its kind, parent, children, start child and the edges leaving and entering it,
 * and registers itself with its parent when built. Fire tries this state's outgoing edges and, if
 * none is taken, asks the parent, so an unhandled event climbs the hierarchy until an ancestor
 * takes it or the root is passed. Names are qualified by the parent's full name, and children are
 * keyed by ID, which defaults to that full name.
 */
using System;
using System.Collections;

namespace Parts.StateCharts
{
    public class State : INode
    {
        internal const string NAME_SEP = "::";

        bool _isConcurrent;
        string _id, _fullName, _name;
        Hashtable _nameCounters = new Hashtable();
        static Hashtable _rootNameCounters = new Hashtable();
        NodeType _type = NodeType.Simple;
        /// <summary>
        /// Children are keyed by ID, and edges by edge ID, so an edge with a repeated ID replaces
        /// the earlier one.
        /// </summary>
        IDictionary _children = new Hashtable();
        IDictionary _edgesFrom = new Hashtable();
        IDictionary _edgesTo = new Hashtable();

        INode _parent = null;
        INode _startState = null;

        /// <summary>
        /// The steps run in this order because the full name needs the parent's FullName, the
        /// default ID is that full name, and AddChild keys the child by ID and reads its Kind. For
        /// example, parent 'Root' with name 'A' and no id gives FullName and ID 'Root::A'.
        /// </summary>
        public State(NodeType type, string id, string name, INode parent, bool isConcurrent)
        {
            _type = type;

            _name = (name == null) ? GenerateName(type, parent) : name;
            _fullName = QualifiedName(_name, parent, NAME_SEP);

            if (id != null)
                _id = id;
            else
                _id = _fullName;

            _parent = parent;
            if (_parent != null) _parent.AddChild(this);

            _isConcurrent = isConcurrent;
        }

        /// <summary>
        /// Builds a default name from the kind plus a count kept per parent, starting at 1
        /// and stored back one higher, so a first History gets 'History1'. Complex returns an empty
        /// name and Start returns 'Start' without touching the counters.
        /// </summary>
        string GenerateName(NodeType type, INode parent) 
		{
			string nodeType;

			switch (type)
			{
				case NodeType.Complex :
					return "";
				case NodeType.History :
					nodeType = "History";
					break;
				case NodeType.Final :
					nodeType = "Final";
					break;
				case NodeType.Choice :
					nodeType = "Choice";
					break;
				case NodeType.DeepHistory :
					nodeType = "DeepHistory";
					break;
				case NodeType.Start :
					return "Start";
				case NodeType.Junction:
					nodeType = "Junction";
					break;
				case NodeType.Synch:
					nodeType = "Synch";
					break;
				default :
					nodeType = "unknown";
					break;
			}
			int nodeCount = 1;
			Hashtable counters = parent is State ? ((State)parent)._nameCounters : _rootNameCounters;
			lock(counters)
			{
				if(counters.ContainsKey(type))
					nodeCount = (int)counters[type];
				counters[type] = nodeCount+1;
			}
			return nodeType+nodeCount;
		}

		public State(NodeType type, string id, string name, State parent)
            : this(type, id, name, parent, false) { }
      
        public bool IsConcurrent
        {
            get { return _isConcurrent; }
        }

        public Transition Fire(IContext c, IEvent e)
        {
            // If we're start or choice, take anything eventless.
            bool takeEventless = (Kind == NodeType.Start || Kind == NodeType.Choice);
           
            return Fire(c, e, takeEventless);
        }

        /// <summary>
        /// Returns the first outgoing edge whose Fire reports true, and Hashtable enumeration has
        /// no fixed order. If none fires and InheritsTrans holds, the parent is asked with a flag
        /// chosen from this state's kind, not the parent's: a Final child lets a Simple parent take
        /// eventless edges. Returns null if no level fires.
        /// </summary>
        Transition Fire(IContext c, IEvent e, bool takeEventless)
        {
            // The transition that was taken
            Transition t = null;

            foreach(Transition transition in EdgesFrom.Values)
                if (transition.Fire(c, e, takeEventless))
                {
                    t = transition;
                    break;
                }

            if (t == null && InheritsTrans)
            {
                // If we're final or choice, take anything eventless.
                bool takeSuperEventless = (Kind == NodeType.Final || Kind == NodeType.Choice);

                // Parent is cast to State, so a parent of another INode type throws
                // InvalidCastException here.
                t = ((State) Parent).Fire(c, e, takeSuperEventless);
            }

            return t;
        }

        public bool DescendsFrom(INode n)
        {
            // We're not hierarchical
            if (Parent == null) return false;

            // The given node is our parent
            else if (Parent == n) return true;

            // Pass on the question up the hierarchy...
            else return Parent.DescendsFrom(n);
        }

        /// <summary>
        /// Start states never pass events upward, and a root has nothing to pass to, which ends the
        /// recursion in Fire.
        /// </summary>
        protected virtual bool InheritsTrans
        {
            // The default is to inherit all transisitions, except start states.
            get { return Kind != NodeType.Start && Parent != null; }
        }

        public virtual bool MustFire
        {
            // The default is to allow transitions that aren't taken.
            get { return IsPseudo; }
        }

        #region Children
        public INode Start
        {
            // A null result is allowed only for a state with no children.
            get 
            {
                StateChartException.Assert(_startState != null || !HasChildren(),
                    "Start state must be a child");
                return _startState; 
            }
            set
            {
                // Membership is checked by the value's ID in Children, so the node must be added
                // before it can become the start state.
                StateChartException.Assert( IsChild( value ), 
                    "Start state must be a child");
                _startState = value; 
            }
        }

        public bool IsPseudo
        {
            get
            {
                switch (_type)
                {
                        // Start, choice, deep history, junction and synch are always pseudo states
                    case NodeType.Start   : 
                    case NodeType.Choice  :
                    case NodeType.DeepHistory :
                    case NodeType.Junction :
                    case NodeType.Synch :
                        return true;
					
                        // End states are not pseudo
                    case NodeType.Final   :
						return false;

                    default               :
                        return false;
                }
            }
        }

        public bool IsChild(INode s)
        {
            return Children.Contains(s.ID);
        }

        public bool HasChildren()
        {
            return _children.Count > 0;
        }
        #endregion
        public override string ToString()
        {
            return FullName + " (" + ID + ")";
        }
        #region Static helpers to reduce repetition
        
        /// <summary>
        /// Example: parent FullName 'Root::A', name 'B' and separator '::' give 'Root::A::B'.
        /// </summary>
        public static string QualifiedName(string name, INode parent, string nameSep)
        {
            return (parent == null) ? name : parent.FullName + nameSep + name;
        }


        public NodeType Kind 
        {
            get 
            {
                return _type;
            }
        }

        #region Children
        /// <summary>
        /// A Start-kind child also becomes the start state, and Add must come first because the
        /// Start setter asserts the node is already a child. A duplicate ID or a second Start child
        /// fails an assertion.
        /// </summary>
        public void AddChild(INode n)
        {
            StateChartException.Assert(!Children.Contains(n.ID), "Child already added");

            Children.Add(n.ID, n);

            if (n.Kind == NodeType.Start)
            {
                StateChartException.Assert(_startState == null, "Start state is already set");
                Start = n;
            }
        }
        #endregion
        #region Edges and Triggers
        public void EdgeFrom(IEdge e)
        {
            _edgesFrom[e.ID] = e;
        }
        public void EdgeTo(IEdge e)
        {
            _edgesTo[e.ID] = e;
        }

        public IDictionary Children
        {
            get { return _children; }
        }

        public IDictionary EdgesFrom
        {
            get { return  _edgesFrom; }
        }

        /// <summary>
        /// Names are gathered as Hashtable keys, so each appears once, and eventless edges with a
        /// null name are left out.
        /// </summary>
        public IList ValidEvents
        {
            get
            {
                Hashtable ids = new Hashtable();

                foreach(IEdge e in _edgesFrom.Values)
                    if (e.Trigger.EventName != null)
                        ids[e.Trigger.EventName] = "1";

                return new ArrayList(ids.Keys);
            }
        }

        /// <summary>
        /// Walks from this state to the root, so a name handled at several levels appears once per
        /// level.
        /// </summary>
        public IList AllValidEvents
        {
            get
            {
                ArrayList allEvents = new ArrayList();
                for(INode s = this; s != null; s = s.Parent) {
                    allEvents.AddRange(s.ValidEvents);
                }
                return allEvents;
            }
        }

        public IList Reachable
        {
            get
            {
                Hashtable ids = new Hashtable();

                foreach(IEdge e in _edgesFrom.Values)
                    ids[e.TargetNode] = "1";

                return new ArrayList(ids.Keys);
            }
        }

        #endregion
        #endregion

        #region INode Members

        public INode Parent
        {
            get { return _parent; }
        }

        public string ID
        {
            get { return _id; }
        }

        public string FullName
        {
            get { return _fullName; }
        }

        #endregion

        /// <summary>
        /// Setting Name leaves FullName and ID as computed at construction.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public IDictionary EdgesTo
        {
            get { return _edgesTo; }
        }
    }
}
