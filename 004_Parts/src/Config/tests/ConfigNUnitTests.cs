/*
 * NUnit fixture that reads the "foo" entry from Parts.Config.ConfigurationSettings.AppSettings.
 * Nothing is asserted, so the test passes unless that lookup throws.
 */
using System.Collections.Specialized;
using NUnit.Framework;

namespace Config.tests
{
	[TestFixture]
	public class ConfigNUnitTests
	{
		[Test]
		public void BasicTest()
		{
			NameValueCollection settings=Parts.Config.ConfigurationSettings.AppSettings;
			string foo=settings["foo"];
		}

		[TestFixtureSetUp]
		public void Init()
		{
		}

		[TestFixtureTearDown]
		public void Dispose()
		{
		}
	}
}
