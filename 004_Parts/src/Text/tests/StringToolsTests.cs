/*
 * Checks StringTools.DeserializeDict on three comma-separated name=value pairs padded with spaces.
 * It expects exactly three keys, with values trimmed of surrounding whitespace.
 */
using System;
using System.Collections;
using NUnit.Framework;


namespace Parts.Text.tests 
{
	/// <summary>
	/// Unit test class for stringTools.
	/// </summary>
	[TestFixture]
	public class StringToolsTests
	{
		[Test]
		public void DictTest()
		{
			string dictstr="CN = Jane Sample , OU= Widgets, O =Samplecorp ";
			Hashtable dict=StringTools.DeserializeDict(dictstr,',','=');
			Assert.AreEqual(3,dict.Keys.Count);
			Assert.AreEqual("Jane Sample",dict["CN"]);
			Assert.AreEqual("Widgets",dict["OU"]);
			Assert.AreEqual("Samplecorp",dict["O"]);

		}

	}
}
