using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Parts.AdvancedCollections
{

	/// <summary>
	/// This is a dictionary that creates objects 
	/// when they're referenced by key and don't
	/// exist. It only works with objects that have 
	/// a public constructor with no parameters.
	/// </summary>
	public class ConstructiveDictionary<KeyT, ContainerT> : IDictionary<KeyT, ContainerT>
	{

		private Dictionary<KeyT, ContainerT> dictionary = 
			new Dictionary<KeyT, ContainerT>();

		private Type[] noParamsTypes = new Type[0]{};
		private object[] noParams = new object[0]{};
		ConstructorInfo constructor = null;

		private ICollection<KeyValuePair<KeyT, ContainerT>> dictionaryC = null;


		/// <summary>
		///  Creates an instance of the dictionary.
		/// </summary>
		public ConstructiveDictionary()
		{		
			constructor = typeof(ContainerT).GetConstructor(noParamsTypes);
			dictionaryC = dictionary as ICollection<KeyValuePair<KeyT, ContainerT>>;
		}

		#region IDictionary

		/// <summary>
		/// Either returns an existing container in the dictionary or 
		/// creates a new one.
		/// </summary>
		public ContainerT this[KeyT key] 
		{
			get 
			{
				if (!ContainsKey(key))
				{
					ContainerT c = (ContainerT)constructor.Invoke(noParams); 
					dictionary[key] = c;
					return c;
				}
				return dictionary[key];
			}
			set 
			{
				dictionary[key] = value;
			}
		}

		/// <summary>
		/// Tells if the specified key exists, and hence an object
		/// has been created in the dictionary. 
		/// If you access an object using the indexer ([]), it creates
		/// a new container if not present. This method however, only
		/// checks if the key is present in the dictionary.
		/// </summary>
		public bool ContainsKey(KeyT key)
		{
			if (key == null)
				return false;
			return dictionary.ContainsKey(key);
		}

		ICollection<KeyT> IDictionary<KeyT, ContainerT>.Keys 
		{
			get 
			{
				ArrayList a = new ArrayList(dictionary.Keys);
				KeyT[] keys = (KeyT[])a.ToArray(typeof(KeyT));
				return keys;
			}
		}

		bool IDictionary<KeyT, ContainerT>.Remove(KeyT key)
		{
			if (!ContainsKey(key))
				return false;
			dictionary.Remove(key);
			return true;
		}

		/// <summary>
		/// returns the specified container value that corresponds to the key passed in
		/// as an argument, only takes an existing key
		/// </summary>
		public bool TryGetValue(KeyT key, out ContainerT value)
		{
			if (!ContainsKey(key))
			{
				value = default(ContainerT);
				return false;
			}
			value = this[key];
			return true;
		}

		ICollection<ContainerT> IDictionary<KeyT, ContainerT>.Values 
		{
			get
			{
                    return dictionary.Values;
			}
		}

		#endregion

		#region ICollection implementation

		public void Add(KeyValuePair<KeyT, ContainerT> item)
		{
			dictionaryC.Add(item);
		}

		public bool Contains(KeyValuePair<KeyT, ContainerT> item)
		{
			return dictionaryC.Contains(item);
		}

		public void CopyTo(KeyValuePair<KeyT, ContainerT>[] array, int arrayIndex)
		{
			dictionaryC.CopyTo(array, arrayIndex);
		}

		/// <summary>
		/// always returns false, this dictionary is read/write
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return dictionaryC.IsReadOnly;
			}
		}

		/// <summary>
		/// returns <c>true</c> if found, <c>false</c> if not
		/// </summary>
		public bool Remove(KeyValuePair<KeyT, ContainerT> item)
		{
			return dictionaryC.Remove(item);
		}


		#endregion

		#region IEnumerable implementation

		public IEnumerator<KeyValuePair<KeyT, ContainerT>> GetEnumerator()
		{
			return dictionary.GetEnumerator();
		}
		#endregion

		#region IDictionary members
		/// <summary>
		/// Use this method to add a key value pair to the dictionary
		/// </summary>
		/// <param name="key">the key of the element to add</param>
		/// <param name="value">the container to store under the key</param>
		public void Add(KeyT key, ContainerT value)
		{
			dictionary.Add(key, value);
		}

		#endregion

		#region ICollection Members

		/// <summary>
		/// removes all key/value pairs from the dictionary
		/// </summary>
		public void Clear()
		{
			dictionary.Clear();
		}

		/// <summary>
		/// returns the number of items currently in the dictionary
		/// </summary>
		public int Count
		{
			get 
			{
				return dictionaryC.Count;
			}
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion
	}
}
