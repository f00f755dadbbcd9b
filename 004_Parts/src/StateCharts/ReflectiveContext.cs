/*
 * A context whose names are IBooleanAtom classes <namespace>.<name> in an assembly. Each class is
 * made once per context (wrapped in the memoizing proxy for ObjectWrapper.Cached, so a context
 * evaluates it once) and evaluated on every lookup.
 */
using System;
using System.Collections;
using System.Reflection;
using Parts.Factory;

namespace Parts.StateCharts
{
	public class ReflectiveContext : IContext
	{
		private ObjectWrapper _wrapper;
		private Assembly _assembly;
		private string _namespace;
		private Hashtable _atoms = new Hashtable();

		public ReflectiveContext(ObjectWrapper wrapper, string assemblyName, string ns)
		{
			_wrapper = wrapper;
			_assembly = Assembly.Load(assemblyName);
			_namespace = ns;
		}

		public object this[string key]
		{
			get
			{
				IBooleanAtom atom;
				lock (_atoms)
				{
					atom = (IBooleanAtom)_atoms[key];
					if (atom == null)
					{
						Type t = _assembly.GetType(_namespace + "." + key, true);
						atom = (IBooleanAtom)(_wrapper == ObjectWrapper.Cached
							? Parts.Intercept.Cache.CacheFactory.CacheTransparentDefault(t)
							: Activator.CreateInstance(t));
						_atoms[key] = atom;
					}
				}
				return atom.Eval(this);
			}
		}
	}
}
