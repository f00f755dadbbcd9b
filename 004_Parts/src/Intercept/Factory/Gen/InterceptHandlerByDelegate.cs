using System;

namespace Parts.Intercept.Factory.Gen
{
	
	/// <summary>
	/// summary InterceptHandlerByDelegate  
	/// </summary>
	class InterceptHandlerByDelegate:IMethodInterceptor
	{

		// private property		
		private Before _before;
		private After _after;

		private object _o;

		// constructor		
		internal InterceptHandlerByDelegate (object o, Before before, After after)
		{
			// initialize
			_o = o;
			_before = before;
			_after = after;
		}

		///<summary>
		/// Method called before all public methods, it passes the method name
		/// and arguments to the before delegate.
		/// The Overridereturn bool variable denotes whether you want to override the
		/// calling a method or not
		/// make the overridereturn variable true depending on your check
		///</summary>
		public void Before(MethodContextInfo CurrentMethod, 
			ref bool overrideReturn, 
			ref object[] MethodArgs, 
			ref object retVal, 
			ref bool BubbleException)
		{
			if (_before != null)
			{
				overrideReturn = _before(_o, CurrentMethod.MethodName, 
					MethodArgs, ref retVal);
			}
			else
				overrideReturn = false;
		}
		
		///<summary>
		///Method called after the method invocation is successful,
		/// it passes the return value to the after delegate
		///</summary>
		public void After(MethodContextInfo CurrentMethod, 
			ref object[] MethodArgs, 
			ref object ReturnValue, 
			ref bool BubbleException)
		{
			if (_after != null)
			{
				_after(_o, CurrentMethod.MethodName, MethodArgs, 
					ref ReturnValue);
			}
		}
		
		///<summary>
		/// Method called after the method invocation throws an exception; the after
		/// delegate is not called, as there is no return value, and the exception goes on
		///</summary>
		public void AfterException(MethodContextInfo CurrentMethod, ref object[] MethodArgs, 
			Exception GeneratedException, 
			ref bool BubbleGeneratedException, 
			ref bool BubbleException)
		{
		}
	}
}
