using System;

namespace Parts.Intercept.Factory.Gen
{
	/// <summary>
	/// The calls a TypeFab proxy makes around each intercepted method. TypeFab looks each method up
	/// by name, so none may be overloaded.
	/// </summary>
	public interface IMethodInterceptor
	{
		void Before(MethodContextInfo CurrentMethod, ref bool overrideReturn, ref object[] MethodArgs, ref object retVal, ref bool BubbleException);
		void After(MethodContextInfo CurrentMethod, ref object[] MethodArgs, ref object ReturnValue, ref bool BubbleException);
		void AfterException(MethodContextInfo CurrentMethod, ref object[] MethodArgs, Exception GeneratedException, ref bool BubbleGeneratedException, ref bool BubbleException);
	}
}
