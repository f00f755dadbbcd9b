/*
 * Keeps context values in a private Hashtable keyed by string. Reading an absent key yields null,
 * and assigning to a key overwrites any existing entry.
 */
using System.Collections;

namespace Parts.StateCharts
{
	public class StaticContext : IContext
	{       
		private IDictionary _dict = new Hashtable();
		
		public StaticContext() { }

        public object this[string key]
        {
            get
            {
                return _dict[key];
            }

            set
            {
                _dict[key] = value;
            }
        }
    }
}
