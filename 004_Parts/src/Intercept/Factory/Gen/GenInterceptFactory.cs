using System;
using System.Collections;
using System.Reflection;

namespace Parts.Intercept.Factory.Gen
{
	/// <summary>
	/// Makes intercepting proxies with TypeFab: a subclass of a type (transparent), or a type that
	/// wraps an object and forwards to it. A proxy's constructor takes the wrapped object, the
	/// interceptor and then the arguments of the proxied type's constructor.
	/// </summary>
	public class GenInterceptFactory : IInterceptorFactory
	{
		private static Hashtable _factories = new Hashtable();
		private TypeFab _typeFab;
		private bool _save;

		private GenInterceptFactory(bool save)
		{
			_save = save;
			_typeFab = new TypeFab(save);
		}

		public static GenInterceptFactory GetFactory(bool save)
		{
			lock (_factories)
			{
				GenInterceptFactory f = (GenInterceptFactory)_factories[save];
				if (f == null)
					_factories[save] = f = new GenInterceptFactory(save);
				return f;
			}
		}

		public void Save()
		{
			lock (this)
				_typeFab.Save();
		}

		/// <summary>
		/// baseType null: the proxy derives from object and wraps o; o null: the proxy subclasses
		/// baseType and calls its methods.
		/// </summary>
		public object Intercept(Type baseType, object o, IMethodInterceptor h, object[] ctorArgs)
		{
			Type t;
			lock (this)
			{
				t = _typeFab.GetInterceptType(h, baseType, o, ctorArgs);
				// A saved MarshalByRefObject proxy is meant for other AppDomains, which load its type
				// from the saved file: make it from that file here too, so both sides share one type.
				if (_save && typeof(MarshalByRefObject).IsAssignableFrom(t))
				{
					_typeFab.Save();
					t = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + t.Assembly.GetName().Name + ".dll").GetType(t.FullName, true);
				}
			}
			object[] args = new object[2 + ctorArgs.Length];
			args[0] = o;
			args[1] = h;
			ctorArgs.CopyTo(args, 2);
			try
			{
				return Activator.CreateInstance(t, args);
			}
			catch (MissingMethodException e)
			{
				throw new InterceptException("No constructor of " + (baseType ?? o.GetType()) + " takes the " + ctorArgs.Length + " argument(s) given", e);
			}
		}

		public object InterceptObject(object o, IMethodInterceptor h, object[] ctorArgs)
		{
			return Intercept(o.GetType(), o, h, ctorArgs);
		}

		public object InterceptTransparent(Type t, IMethodInterceptor h, object[] ctorArgs)
		{
			return Intercept(t, null, h, ctorArgs);
		}

		public object InterceptByDelegate(Type t, object o, Before before, After after, object[] ctorArgs)
		{
			return Intercept(t, o, new InterceptHandlerByDelegate(o, before, after), ctorArgs);
		}

		public object InterceptObjectByDelegate(object o, Before before, After after)
		{
			return InterceptByDelegate(o.GetType(), o, before, after, new object[0]);
		}
	}
}
