using System;
using System.Collections;
using System.Reflection;
using Parts.AdvancedCollections.DropDictionary;

namespace Parts.Factory
{
	public interface IObjectFactory
	{
		object Construct(Type t, params object[] args);
	}

	/// <summary>
	/// Makes objects for a requested type from the class the config names for it, through the
	/// constructor that fits the arguments.
	/// </summary>
	public class DynamicObjectFactory : IObjectFactory
	{
		private DynamicFactoryConfig _config;
		private Hashtable _singletons = new Hashtable();

		public DynamicObjectFactory(DynamicFactoryConfig config)
		{
			_config = config;
		}

		public object Construct(Type t, params object[] args)
		{
			DynamicFactoryConfigEntry entry = _config[t.FullName];
			FactoryException.Assert(entry != null, "No class configured for " + t.FullName);
			Type impl = Assembly.Load(entry.assemblyName).GetType(entry.className, true);
			FactoryException.Assert(t.IsAssignableFrom(impl), entry.className + " is not a " + t.FullName);
			if (entry.strategy == Multiplicity.Multiple)
				return Activator.CreateInstance(impl, args);
			object[] keys = new object[args.Length + 1];
			keys[0] = impl;
			args.CopyTo(keys, 1);
			CompositeKey key = new CompositeKey(keys);
			lock (_singletons)
			{
				object o = _singletons[key];
				if (o == null)
					_singletons[key] = o = Activator.CreateInstance(impl, args);
				return o;
			}
		}
	}
}
