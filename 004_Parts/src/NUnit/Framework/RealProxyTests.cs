using System;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Messaging;
using Parts.Intercept.Factory;
using Parts.Intercept.Factory.Real;


namespace NUnit.Framework
{
	/// <summary>
	/// Tests for the real proxy
	/// </summary>
	[TestFixture]
	public class RealProxyTests
	{

		/// <summary>
		/// test for intercepting calls through marshal delegates
		/// </summary>
		[Test]
		public void TestProxyMarshal ()
		{
			Doofus d = new Doofus();	
			RealInterceptorFactory i = new RealInterceptorFactory();
			IDoofus IntObj = (IDoofus)i.ProxyFor(d, 
				new MarshalBeforeDelegate(MethodBeforeCall), 
				new MarshalAfterDelegate(MethodAfterCall));
			string n = IntObj.Name();
			System.Diagnostics.Trace.WriteLine(n);
		}

		/// <summary>
		/// test for intercepting calls through general before/after delegates
		/// </summary>
		[Test]
		public void TestProxyGeneral ()
		{
			Doofus d = new Doofus();	
			RealInterceptorFactory i = new RealInterceptorFactory();
			IDoofus IntObj = (IDoofus)i.InterceptObjectByDelegate(d, 
				new Before(BeforeCall), 
				new After(AfterCall));
			string n = IntObj.Name();
			System.Diagnostics.Trace.WriteLine(n);
		}

		public void AfterCall(object o, string MethodName, object[] args, ref object retVal)
		{
			System.Diagnostics.Trace.WriteLine("Method called after " + MethodName);
		}

		public bool BeforeCall(object o, string MethodName, object[] args, ref object retVal)
		{
			System.Diagnostics.Trace.WriteLine("Method called before " + MethodName);
			return false;
		}
		public void MethodAfterCall(object o, IMethodCallMessage methodMessage, ref ReturnMessage r)
		{
			System.Diagnostics.Trace.WriteLine("Method called after " + methodMessage.MethodName);
		}

		public object MethodBeforeCall(object o, IMethodCallMessage methodMessage)
		{
			System.Diagnostics.Trace.WriteLine("Method called before " + methodMessage.MethodName);
			return null;
		}
		/// <summary>
		/// this method runs once for all tests
		/// </summary>
		[TestFixtureSetUp]
		public void Init ()
		{
		}

		/// <summary>
		/// this method should run once after all tests, to clean up
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose ()
		{

		}
	}

	public class Doofus : MarshalByRefObject, IDoofus
	{

		private string name = "The lily of the valley";
		private string identity = "a doofus";

		public Doofus()
		{
			
		}

		public string Name()
		{
			return name;
		}

		public string Identity()
		{
			return identity;
		}
        }
}
