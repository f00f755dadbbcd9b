/*
 * Fans one intercepted call out to the handlers, in the order they were passed to Add. After and
 * AfterException call every handler, and each one sees the ref values left by the one before it.
 * Before stops at the first handler that leaves overrideReturn true, so later handlers never run
 * for that call.
 */
using System;

namespace Parts.Intercept.Factory.Gen
{
    public class ChainedInterceptHandler : IMethodInterceptor
	{
		private System.Collections.IList _handlers = new System.Collections.ArrayList();

        #region IMethodHandler Members

        public void After(
			Parts.Intercept.Factory.Gen.MethodContextInfo CurrentMethod, 
			ref object[] MethodArgs, 
			ref object ReturnValue, 
			ref bool BubbleException)
        {
			foreach(IMethodInterceptor h in _handlers)
				h.After(CurrentMethod,ref MethodArgs,ref ReturnValue,ref BubbleException);
        }

        public void AfterException(
			Parts.Intercept.Factory.Gen.MethodContextInfo CurrentMethod, 
			ref object[] MethodArgs, 
			System.Exception GeneratedException, 
			ref bool BubbleGeneratedException, 
			ref bool BubbleException)
        {
			foreach(IMethodInterceptor h in _handlers)
				h.AfterException(CurrentMethod,ref MethodArgs,GeneratedException,ref BubbleGeneratedException,ref BubbleException);
        }

        public void Before(
			Parts.Intercept.Factory.Gen.MethodContextInfo CurrentMethod, 
			ref bool overrideReturn, 
			ref object[] MethodArgs, 
			ref object myRetVal, 
			ref bool BubbleException)

		{
			foreach (IMethodInterceptor h in _handlers)
			{
				h.Before(CurrentMethod, ref overrideReturn, ref MethodArgs, ref myRetVal, ref BubbleException);
				// break on first return
				if ( overrideReturn ) return;
			}
			
			// Reached only when the list is empty or every handler left the flag false. Callers
			// therefore see false, and with no handlers an incoming true is reset.
			overrideReturn = false;
        }

        #endregion

		public void Add(IMethodInterceptor h)
		{
			_handlers.Add(h);
		}

		public int Count
		{
			get
			{
				return _handlers.Count;
			}
		}



	}
}
