/*
 * NUnit tests that drive GenInterceptFactory through its entry points: wrapping an existing
 * object, building a proxy from a type alone, wrapping with Before/After delegates, and proxying a
 * type through a look-alike object of another class. MyMethodHandler is the shared interceptor. It
 * traces each call, and when given a non-null value its Before hands that value back and sets
 * overrideReturn. The small classes at the end are targets with known behaviour: ref/out
 * parameters, virtuals calling virtuals, look-alike methods and no parameterless constructor.
 * Several tests only trace output, while the rest assert on side effects, base types and
 * constructor arguments.
 */
using System;
using System.Reflection.Emit;
using System.Reflection;
using NUnit.Framework;

#pragma warning disable 1591

namespace NUnit.Framework.EmitTests
{
	[TestFixture]
	public class GenTests
	{
		/// <summary>
		/// The Trace line keeps the full original stack trace, since rethrowing with throw ex
		/// restarts the exception's stack trace at this method.
		/// </summary>
		[Test] public void TestBasicProxy()
		{
			try
			{
				TryBasicProxyTest();
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine("Test failed with error: "+ex.ToString());
				throw ex;
			}

		}
		/// <summary>
		/// Proxies the same IClassTwo twice. The first handler lets the call through, so the trace
		/// should show the target's Name value "foo". The second handler's Before sets
		/// overrideReturn and supplies preempt, whose val is "preempted value".
		/// </summary>
		private static void TryBasicProxyTest()
		{
			Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(true);
			Name preempt = new Name();
			preempt.val = "preempted value";

			IClassTwo toBe = new IClassTwo();
			// The proxy is cast to the interface IClassTwo implements, so InterceptObject has to
			// return something implementing IClassOne or the cast throws.
			IClassOne proxied = (IClassOne)f.InterceptObject(toBe,new MyMethodHandler(null),new object[]{});
			Name name = proxied.Name();
			System.Diagnostics.Trace.WriteLine("Got "+name.val);

			System.Diagnostics.Trace.WriteLine("Done");

			IClassOne proxied2 = (IClassOne)f.InterceptObject(toBe,new MyMethodHandler(preempt),new object[]{});
			Name name2 = proxied2.Name();
			System.Diagnostics.Trace.WriteLine("Got "+name2.val);				
		}

		/// <summary>
		/// Builds the proxy from the type alone, with no existing instance. The empty argument
		/// array suits VirtualsOnly's implicit parameterless constructor.
		/// </summary>
		[Test] public void TransparentProxyTest()
		{
			Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(true);
			VirtualsOnly proxied = (VirtualsOnly)f.InterceptTransparent(typeof(VirtualsOnly),new MyMethodHandler(null),new object[]{});

			proxied.MethodOne();
			proxied.MethodTwo();
		}

		/// <summary>
		/// Checks that ref and out values written by the target reach the caller through the proxy.
		/// val goes in as "No side effect" and must come back as "side effect", and outp must read
		/// "output parameter".
		/// </summary>
		[Test] public void TestSideEffect()
		{
			Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(true);
			IClassTwo c2 = new IClassTwo();

			IClassTwo proxiedc2 = (IClassTwo)f.InterceptObject(c2,new MyMethodHandler(null),new object[]{});

			proxiedc2.Method();
			
			string val = "No side effect";
			string outp;
			proxiedc2.SideEffect(ref val, out outp);
			Assert.AreEqual( "side effect", val);
			System.Diagnostics.Trace.WriteLine("The side effect is: "+val);
			Assert.AreEqual( "output parameter", outp);
			System.Diagnostics.Trace.WriteLine("The output parameter is: "+outp);
		}

		
		/// <summary>
		/// Uses the delegate overload instead of an IMethodInterceptor. BeforeH always returns
		/// false and, like AfterH, only traces without touching returnValue.
		/// </summary>
		[Test] public void VirtualTest()
		{
			Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(false);
			VirtualsOnly v0 = new VirtualsOnly();
			VirtualsOnly v1 = (VirtualsOnly)f.InterceptObjectByDelegate(v0,new Parts.Intercept.Factory.Before(BeforeH), new Parts.Intercept.Factory.After(AfterH));
			
			v1.VirtualProcedure("goo");
			string str = v1.VirtualFunction("foo");
		}

		/// <summary>
		/// The one proxy is used through ICollection, IDictionary and the concrete Hashtable type.
		/// The as-casts yield null instead of throwing, so a proxy lacking one of those types shows
		/// up as a NullReferenceException on the next Add. If both distinct keys land in the same
		/// table, the traced count is 2.
		/// </summary>
		[Test] public void HashtableTest()
		{
			Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(true);
			System.Collections.Hashtable h = new System.Collections.Hashtable();
			System.Collections.ICollection hh = (System.Collections.ICollection)f.InterceptObject(h,new MyMethodHandler(null),new object[]{});
			
			System.Collections.IDictionary dh = hh as System.Collections.IDictionary;
			dh.Add("name","value");

			System.Collections.Hashtable hhh = hh as System.Collections.Hashtable;
			hhh.Add("name2","value");
			
			int ct = hh.Count;
			System.Diagnostics.Trace.WriteLine("Got count "+ct);
		}

		
		/// <summary>
		/// MethodOne calls MethodTwo on this, so the trace shows whether the inner self-call passes
		/// through the handler as well as the outer call.
		/// </summary>
		[Test] public void VirtualNestedTest()
		{
			Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(true);
			VirtualsOnly v0 = new VirtualsOnly();
			VirtualsOnly v1 = (VirtualsOnly)f.InterceptObject(v0,new MyMethodHandler(null),new object[]{});
      
			v1.MethodOne();
			v1.MethodTwo();
		}

		/// <summary>
		/// Stacks three delegate proxies, each wrapping the previous one, so a single call on v3
		/// passes through three layers before reaching v0. The factory's Save is called afterwards.
		/// </summary>
		[Test] public void ProxyProxyTest()
		{
			Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(true);
			VirtualsOnly v0 = new VirtualsOnly();
			VirtualsOnly v1 = (VirtualsOnly)f.InterceptObjectByDelegate(v0,new Parts.Intercept.Factory.Before(BeforeH),new Parts.Intercept.Factory.After(AfterH));
			VirtualsOnly v2 = (VirtualsOnly)f.InterceptObjectByDelegate(v1,new Parts.Intercept.Factory.Before(BeforeH),new Parts.Intercept.Factory.After(AfterH));
			VirtualsOnly v3 = (VirtualsOnly)f.InterceptObjectByDelegate(v2,new Parts.Intercept.Factory.Before(BeforeH),new Parts.Intercept.Factory.After(AfterH));
			
			v3.VirtualProcedure("foo");
			f.Save();
		}

		/// <summary>
		/// Asks for a SomeClass proxy backed by SomeClassDoppleganger. That class does not derive
		/// from SomeClass and only shares the Method signature, so the trace shows which Method
		/// body the call reaches.
		/// </summary>
		[Test] public void DopplegangerTest()
		{
			Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(false);
			SomeClass sc = new SomeClass();
			SomeClassDoppleganger scd = new SomeClassDoppleganger();
			SomeClass scp = (SomeClass)f.Intercept(typeof(SomeClass),scd,new MyMethodHandler(null),new object[]{});
			scp.Method();
		}

		/// <summary>
		/// With null in place of a type to mimic, the proxy must not be assignable to SomeClass,
		/// even though the wrapped object has the same Method.
		/// </summary>
		[Test] public void NonDerivedTypeTest()
		{
			Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(false);
			SomeClassDoppleganger scd = new SomeClassDoppleganger();
			object p = f.Intercept(null,scd,new MyMethodHandler(null),new object[]{});
			Assert.IsFalse(typeof(SomeClass).IsAssignableFrom(p.GetType()),p.GetType()+" should not derive from SomeClass");
		}
		
		/// <summary>
		/// The requested type, MarshalByRefObject, is unrelated to SomeClass, yet the proxy must
		/// still be an instance of it.
		/// </summary>
		[Test] public void OtherBaseTypeTest()
		{
			Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(false);
			SomeClass sc = new SomeClass();

			object p = f.Intercept(typeof(MarshalByRefObject),sc,new MyMethodHandler(null),new object[]{});
			Assert.IsTrue(p is MarshalByRefObject, "Should be a MarshalByRefObject but is not.");
		}

		/// <summary>
		/// The first attempt passes no arguments, which ClassWithoutDefaultConstructor's only
		/// constructor cannot take. It must fail with InterceptException specifically, and any
		/// other exception type fails the test.
		/// </summary>
		[Test] public void TransparentConstructorMissingArgsTest()
		{
			Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(false);
			object p;
			try
			{			
				p = f.InterceptTransparent(typeof(ClassWithoutDefaultConstructor),new MyMethodHandler(null),new object[]{});
				Assert.Fail("Expected an exception since there are missing constrcutor args");
			}
			catch(Parts.Intercept.InterceptException)
			{
				System.Diagnostics.Trace.WriteLine("Got the expected InterceptException");				
			}
			catch(Exception e)
			{
				Assert.Fail("Not the exception expected: " + e.GetType().FullName);
			}

			// Retry with one argument, which must reach the constructor: Arg1 has to return "foo".
			ClassWithoutDefaultConstructor p1 = (ClassWithoutDefaultConstructor) f.InterceptTransparent(typeof(ClassWithoutDefaultConstructor),new MyMethodHandler(null),new object[]{"foo"});
			Assert.IsNotNull(p1);
			Assert.AreEqual("foo", p1.Arg1());
		}

		/// <summary>
		/// Wraps an existing instance, yet an empty argument array must still raise
		/// InterceptException even though cls was already built with "foo".
		/// </summary>
		[Test] public void ObjectConstructorMissingArgsTest()
		{
			Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(false);
			object p;
			ClassWithoutDefaultConstructor cls = new ClassWithoutDefaultConstructor("foo");

			try
			{			
				p = f.InterceptObject(cls,new MyMethodHandler(null),new object[]{});
				Assert.Fail("Expected an exception since there are missing constrcutor args");
			}
			catch(Parts.Intercept.InterceptException)
			{
				System.Diagnostics.Trace.WriteLine("Got the expected InterceptException");				
			}
			catch(Exception e)
			{
				Assert.Fail("Not the exception expected: " + e.GetType().FullName);
			}

			ClassWithoutDefaultConstructor p1 = (ClassWithoutDefaultConstructor) f.InterceptObject(cls,new MyMethodHandler(null),new object[]{"foo"});
			Assert.IsNotNull(p1);
			Assert.AreEqual("foo", p1.Arg1());

			// Wraps the proxy p1 again, so a proxy of a proxy must also take the constructor
			// argument and still return "foo".
			ClassWithoutDefaultConstructor p2 = (ClassWithoutDefaultConstructor) f.InterceptObject(p1,new MyMethodHandler(null),new object[]{"foo"});
			Assert.IsNotNull(p2);
			Assert.AreEqual("foo", p2.Arg1());
		}


		/// <summary>
		/// Round trip. The NameValueCollection is first exposed as a MarshalByRefObject proxy, and
		/// that proxy is then proxied back as a NameValueCollection. The key counts of all three
		/// views and the "foo" lookup must agree with the original, here one key whose value is
		/// "bar".
		/// </summary>
		[Test] public void NVCTypeTest()
		{
			System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
			nvc["foo"]="bar";
			
			Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(false);
			object p = f.Intercept(typeof(MarshalByRefObject),nvc,new MyMethodHandler(null),new object[]{});
			Assert.IsTrue(p is MarshalByRefObject, "Should be a MarshalByRefObject but is not.");

			object[] nullobjarr = new object[]{};
			// Reflection is needed because p's static type gives no access to AllKeys. If the
			// runtime type has no public AllKeys property, GetProperty returns null and this line
			// throws.
			string[] pkeys = (string[])p.GetType().GetProperty("AllKeys").GetGetMethod().Invoke(p,nullobjarr);
			System.Diagnostics.Trace.WriteLine("mbr "+pkeys.Length+" keys.");
			
			System.Collections.Specialized.NameValueCollection prxd = (System.Collections.Specialized.NameValueCollection)f.Intercept(typeof(System.Collections.Specialized.NameValueCollection),p,new MyMethodHandler(null),new object[]{});
			Assert.IsNotNull(prxd);
			System.Diagnostics.Trace.WriteLine(prxd.AllKeys.Length+" keys.");
			Assert.AreEqual(pkeys.Length,prxd.AllKeys.Length);
			Assert.AreEqual(prxd.AllKeys.Length, nvc.AllKeys.Length);

			string val = (string) prxd["foo"];
			System.Diagnostics.Trace.WriteLine("proxiedNVC[\"foo\"] = "+val);
			
			Assert.AreEqual(val,"bar");
									
		}		
		/// <summary>
		/// Passed as an After delegate. It only traces, leaving returnValue as it was.
		/// </summary>
		private void AfterH(object o, string methodName, object[] methodArgs,ref object returnValue)
		{
			System.Diagnostics.Trace.WriteLine("In proxy after "+methodName);
		}
		
		/// <summary>
		/// Returns false for every call and never assigns returnValue.
		/// </summary>
		private bool BeforeH(object o, string methodName, object[] methodArgs,ref object returnValue)
		{
			System.Diagnostics.Trace.WriteLine("In proxy before "+methodName);
			return false;
		}
		

			
		#region setup
		[TestFixtureSetUp] public void Init()
		{
		}
		
		[TestFixtureTearDown] public void Dispose()
		{
		}
		#endregion
	}

	/// <summary>
	/// Shared test interceptor. A null preempt value makes it pass calls through, while any
	/// non-null value becomes the return value offered from Before.
	/// </summary>
	public class MyMethodHandler : Parts.Intercept.Factory.Gen.IMethodInterceptor
	{
		private object 	_preemptRetVal;

		public MyMethodHandler(object preemptRetVal)
		{
			_preemptRetVal = preemptRetVal;
		}

		#region IMethodHandler Members

		public void AfterException(Parts.Intercept.Factory.Gen.MethodContextInfo CurrentMethod, ref object[] MethodArgs, System.Exception GeneratedException, ref bool BubbleGeneratedException, ref bool BubbleException)
		{
			System.Diagnostics.Trace.WriteLine("MyMethodHandler after exception "+CurrentMethod.MethodName);
		}

		public void After(Parts.Intercept.Factory.Gen.MethodContextInfo CurrentMethod, ref object[] MethodArgs, ref object ReturnValue, ref bool BubbleException)
		{
			System.Diagnostics.Trace.WriteLine("MyMethodHandler after "+CurrentMethod.AssemblyInfo.Name+"::"+CurrentMethod.ContainerTypeName+"."+CurrentMethod.MethodName +" retVal = "+ReturnValue.ToString());
			
		}

		public void Before(Parts.Intercept.Factory.Gen.MethodContextInfo CurrentMethod, ref bool overrideReturn, ref object[] MethodArgs, ref object myRetVal, ref bool BubbleException)
		{
			System.Diagnostics.Trace.WriteLine("MyMethodHandler before "+CurrentMethod.AssemblyInfo.Name+"::"+CurrentMethod.ContainerTypeName+"."+CurrentMethod.MethodName);
			
			// The null case passes the call through. Any other value, such as the Name holding
			// "preempted value", goes into myRetVal and is flagged with overrideReturn. The flag
			// is written in both branches, so a caller's earlier value never survives.
			if (_preemptRetVal != null)
			{
 				myRetVal = _preemptRetVal;
				overrideReturn = true;
			}
			else overrideReturn = false;
		}

		#endregion

	}


	
	/// <summary>
	/// Target implementing IClassOne. Name() returns the same Name instance on every call, and its
	/// val starts as "foo".
	/// </summary>
	public class IClassTwo : IClassOne
	{
		string id = "goo";
		Name name = new Name();

		public IClassTwo()
		{
		}

		/// <summary>
		/// Overwrites both parameters on every call, so TestSideEffect can tell whether the proxy
		/// copies ref and out values back to its caller.
		/// </summary>
		public void SideEffect(ref string val, out string outp)
		{
			val = "side effect";
			outp = "output parameter";
		}

		public void Method()
		{
			System.Diagnostics.Trace.WriteLine("Method(void) invoked");
		}


		#region IClassOne Members

		public string Id()
		{
			return id;
		}

		public Name Name()
		{
			return name;
		}

		#endregion
	}

	public class Name
	{
		public string val = "foo";

	}
	
	/// <summary>
	/// Every method is virtual, so a proxy deriving from this class can override each of them.
	/// </summary>
	public class VirtualsOnly
	{
		#region Methods

		public virtual void VirtualProcedure(string arg)
		{
			System.Diagnostics.Trace.WriteLine("VirtualProcedure");
		}
		public virtual string VirtualFunction(string arg)
		{
			return "VirtualFunction";
		}
		public virtual void MethodTwo()
		{
			System.Diagnostics.Trace.WriteLine("In Method Two");
		}
		public virtual void MethodOne()
		{
			System.Diagnostics.Trace.WriteLine("In Method One");
			// Dispatches through the virtual slot, so on a derived proxy this reaches the override
			// rather than the body above.
			MethodTwo();
		}
		#endregion
		
	}

	public class SomeClass
	{
		public virtual void Method()
		{
			System.Diagnostics.Trace.WriteLine("SomeClass.Method");
		}
	}
	
	/// <summary>
	/// Same Method signature as SomeClass but no inheritance link. It serves as the look-alike
	/// object behind SomeClass proxies.
	/// </summary>
	public class SomeClassDoppleganger
	{
		public void Method()
		{
			System.Diagnostics.Trace.WriteLine("SomeClassDoppleganger.Method");
		}
	}

	/// <summary>
	/// Has no parameterless constructor, which the missing-args tests rely on. The string passed in
	/// comes back unchanged from Arg1.
	/// </summary>
	public class ClassWithoutDefaultConstructor
	{
		private string arg1;
		public ClassWithoutDefaultConstructor(string arg1)
		{
			this.arg1 = arg1;
		}

		public string Arg1()
		{
			return arg1;
		}
	}

}
