/*
 * NUnit tests for the collections. A set holds two added strings and copies them into an array. A
 * constructive dictionary creates one list per new key and returns that same list on later
 * lookups. A bag dictionary groups several values under one key.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.CodeDom.Compiler;

using NUnit.Framework;

using Parts.AdvancedCollections;
using Parts.AdvancedCollections.Bag;

namespace Parts.AdvancedCollections.tests {
	[TestFixture]
	public class ColUnitTests {
		[Test]
		public void BasicSetTest() {
			Set set=new Set();
			set.Add("something");
			set.Add("somethingelse");
			Assert.AreEqual(2, set.Count);
			foreach(string s in set)
			{
				System.Diagnostics.Trace.WriteLine(s);}

			string [] desbuf = new string[set.Count];
			set.CopyTo(desbuf, 0);

		}

		[Test]
		public void BasicConstructiveDictTest() {
			ConstructiveDictionary dict=new ConstructiveDictionary(typeof(ArrayList));
			// Contains must not create an entry; only the indexer does.
			bool hasOne=dict.Contains("one");
			Assert.IsFalse(hasOne, "Dict should be empty");
			Assert.AreEqual(0,dict.Keys.Count);
			IList one=(IList)dict["one"];
			one.Add("something");
			Assert.AreEqual(1,dict.Keys.Count);
			// A second lookup of the same key returns the existing list rather than a new one, and
			// adds no key.
			IList one_again=(IList)dict["one"];
			Assert.AreSame(one,one_again);
			Assert.AreEqual(1,dict.Keys.Count);
			IList two=(IList)dict["two"];
			Assert.AreEqual(2,dict.Keys.Count);
		}
		[Test]
		public void WrappedConstructiveDictTest() {
			// Passing a ListDictionary makes the dictionary store its entries there instead of in
			// a Hashtable.
			IDictionary inner=new ListDictionary();
			ConstructiveDictionary dict=new ConstructiveDictionary(typeof(ArrayList),inner);
			IList one=(IList)dict["one"];
			Assert.AreEqual(1,dict.Keys.Count);
		}
		[Test]
		public void BagDictTest() {
			BagDictionary dict=new BagDictionary();
			dict.Add("one", "oneval");
			Assert.AreEqual(1,dict.Keys.Count);
			Assert.AreEqual(1,dict.Values.Count);
			// A second value under an existing key adds to Values but not to Keys, and a missing
			// key gives null rather than an empty set.
			dict.Add("one", "oneval2");
			Assert.AreEqual(1,dict.Keys.Count);
			Assert.AreEqual(2,dict.Values.Count);
			BagSet values = dict["one"];
			Assert.AreEqual(2,values.Count);
			BagSet badvalues = dict["missing"];
			Assert.AreEqual(null,badvalues);
		}
	}
}
