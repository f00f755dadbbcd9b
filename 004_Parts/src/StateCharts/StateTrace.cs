using System;
using System.Collections;
using System.Text;

namespace Parts.StateCharts {
	public class StateTrace : ArrayList {
		/// <summary>
		/// The starting node of the trace
		/// </summary>

        private INode _start;
        public INode Start 
        {
            get { return _start; }
            set { _start = value; }
        }
    
        public void Add(Transition t) {
            _trans.Add(t);
        }
        /// <summary>
        /// Accesses the transitions for this trace
        /// </summary>

        public Transition[] Transitions {
            get {
                Transition[] result = new Transition[_trans.Count];
                _trans.CopyTo(result,0);
                return result;
            }
        }
    
        /// <summary>
        /// A debugging utility
        /// </summary>
        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            sb.Append(Start.ToString());
            foreach(Transition t in _trans) {
                sb.Append(" ; ");
                sb.Append(t.ToString());
            }
            return sb.ToString();
        }
        #region Fields 

        private IList _trans = new ArrayList();
        #endregion
    }
}
