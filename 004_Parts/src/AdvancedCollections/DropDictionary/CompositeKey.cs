/*
 * Wraps several values as one dictionary key. The constructor copies them into a list and fixes a
 * hash from their concatenated string forms. Equality compares the lists element by element and
 * descends into nested arrays. Keys with equal elements get equal hashes, but equal hashes do not
 * imply equality.
 */
#region Using directives

using System;
using System.Collections;
using System.Text;
#endregion

namespace Parts.AdvancedCollections.DropDictionary
{
	public class CompositeKey
	{
		private int hashCode;
		private IList _keyList;
		public CompositeKey (Array keys)
		{
			StringBuilder sb = new StringBuilder();
			_keyList = new ArrayList(keys);
			foreach(object key in _keyList) 
				sb.Append(key == null ? "null" : key.ToString());
			string all = sb.ToString();
			// The hash is computed once. For example, {1,"a"} and {"1a"} both hash the string
			// "1a", yet Equals tells them apart because their counts differ.
			hashCode = all.GetHashCode();
		}

		public CompositeKey (object[] keys):this ((Array)keys) {}
		
		public static bool operator != (CompositeKey a, CompositeKey b) { return !(a == b); }
		public static bool operator == ( CompositeKey a, CompositeKey b)
		{
			// Casting to object keeps the null checks from calling this operator again.
			object co1 = a, co2 = b;
			if (co1 == null || co2 == null) return co1 == co2;
			return a.Equals(b);
		}

		public override bool Equals(object b)
		{
			CompositeKey old = b as CompositeKey;
			if (old == (CompositeKey)null) return false;
			if(old._keyList == null || _keyList == null) 
				return _keyList == old._keyList;
			return EqualByElement(old);
		}

		
		private bool EqualByElement(CompositeKey compositeKey)
		{
			if (_keyList.Count != compositeKey._keyList.Count) return false;
			for(int i=0; i < _keyList.Count; i++) 
			{
				if(_keyList[i] == null && compositeKey._keyList[i] != null) return false;
				if(!DeepEquals(_keyList[i], compositeKey._keyList[i])) return false;
			}
				
			return true;
		}
		
		private bool DeepEquals(object a, object b)
		{
			// Nested arrays must match in length and then element by element; all other values use
			// their own Equals.
			if (a == null) return b == null;
			Array aArray = a as Array;
			if (aArray != null) 
			{
				Array bArray = b as Array;
				if (bArray == null || aArray.Length != bArray.Length)
					return false;
				for (int i=0; i < aArray.Length; i++) 
				{
					if (!DeepEquals(aArray.GetValue(i), bArray.GetValue(i)))
						return false;
				}
				return true;
			} 
			else 
			{
				return a.Equals(b);
			}
		}

		public override int GetHashCode(){ return hashCode; }
	}
}
