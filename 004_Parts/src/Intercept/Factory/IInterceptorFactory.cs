namespace Parts.Intercept.Factory
{
	/// <summary>Called before the real method; returning true pre-empts the call with retVal.</summary>
	public delegate bool Before(object o, string methodName, object[] args, ref object retVal);

	/// <summary>Called after the real method with its return value, which it may replace.</summary>
	public delegate void After(object o, string methodName, object[] args, ref object retVal);

	public interface IInterceptorFactory
	{
		object InterceptObjectByDelegate(object o, Before before, After after);
	}
}
