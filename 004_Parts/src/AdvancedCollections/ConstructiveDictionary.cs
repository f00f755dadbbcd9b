/*
 * Wraps a dictionary whose indexer creates and stores a new element whenever a key has no value,
 * building it with the element type's parameterless constructor.
 */
using System;
using System.Collections;
using System.Reflection;

namespace Parts.AdvancedCollections
{
	/// <summary>
	/// A very common operation in our programmer's lives is:
	/// <code>if(!dict.Contains(key)) { dict[key]=new SomeThing(); }</code>
	/// With this, we can do it automatically.
	/// </summary>
	public class ConstructiveDictionary
	{
		private Type[] noParamsTypes= new Type[0];
		private object[] noParams=new object[0];
		private ConstructorInfo constructor;
		private Type elementType;
		private IDictionary elements;

		public ConstructiveDictionary(Type t):this(t,new Hashtable())
		{}

		public ConstructiveDictionary(Type t,IDictionary container)
		{
			elementType=t;
			// The element type needs a public parameterless constructor; it is looked up once here
			// and reused for every new entry.
			constructor=t.GetConstructor(noParamsTypes);
			elements=container;
		}

		public bool Contains(object key)
		{
			// A null key returns false without consulting the container.
			if(key==null) return false;
			return elements.Contains(key);
		}

		public object this[object key]
		{
			get
			{
				// Locking the container makes the check and the insert one step for callers of
				// this indexer, so two threads asking for the same missing key get the same
				// element.
				lock(elements)
				{
					object ret=elements[key];
					// A key stored with a null value counts as missing and gets a fresh element.
					if(ret==null)
					{
						ret=constructor.Invoke(noParams);
						elements[key]=ret;
					}
					return ret;
				}
			}
		}

		public ICollection Keys
		{
			get
			{
				return elements.Keys;
			}
		}

		public Type ElementType
		{
			get
			{
				return elementType;
			}
		}
	}
}
