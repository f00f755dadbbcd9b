/*
 * Traces each intercepted call before it runs, after it returns and after it throws. A non-null
 * preempt value makes Before hand that value back and tell the interceptor to skip the real
 * method; with null the call goes through. ConfigurationSettings builds both of its proxies with
 * null, so those calls reach their targets.
 */
using System;
using Parts; 
using Parts.Config;
using System.Diagnostics;
using Parts.Intercept.Factory.Gen;


namespace Parts.Config
{
	/// <summary>
	/// Basic method handler
	/// </summary>
	public class MethHandler: IMethodInterceptor
	{
		private string name;
		/// <summary>
		/// Value returned in place of every intercepted call; null means no override.
		/// </summary>
		private object _preemptRetVal;

		/// <summary>
		/// MethHandler constructor
		/// </summary>
		public MethHandler
		(
			string name, 
			object preemptRetVal
		)
		{
			this.name = name;
			this._preemptRetVal = preemptRetVal;
		}

		public void AfterException
		(
			MethodContextInfo CurrentMethod,
			ref object[] MethodArgs,
			Exception GeneratedException,
			ref bool BubbleGeneratedException,
			ref bool BubbleException
		)
		{
			Trace.WriteLine(name + " MyMethodHandler after exception " + CurrentMethod.MethodName);
			return;
		}

		public void After
		(
			MethodContextInfo CurrentMethod,
			ref object[] MethodArgs,
			ref object ReturnValue,
			ref bool BubbleException
		)
		{
			Trace.WriteLine(name + " MyMethodHandler after " + CurrentMethod.AssemblyInfo.Name + "::" + CurrentMethod.ContainerTypeName + "." + CurrentMethod.MethodName + " retVal = " + ReturnValue.ToString());
			return;
		}

		public void Before
		(
			MethodContextInfo CurrentMethod,
			ref bool overrideReturn,
			ref object[] MethodArgs,
			ref object myRetVal,
			ref bool BubbleException
		)
		{
			Trace.WriteLine(name + " MyMethodHandler before " + CurrentMethod.AssemblyInfo.Name + "::" + CurrentMethod.ContainerTypeName + "." + CurrentMethod.MethodName);
			// overrideReturn is set in both branches, so a true from an earlier handler is never
			// left standing.
			if(_preemptRetVal!=null)
			{
				myRetVal = _preemptRetVal;
				overrideReturn=true;
			}
			else overrideReturn = false;
			return;
		}
	}
}
