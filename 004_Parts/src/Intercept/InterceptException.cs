using System;

namespace Parts.Intercept
{
	public class InterceptException : Exception
	{
		public InterceptException(string msg) : base(msg) {}
		public InterceptException(string msg, Exception e) : base(msg, e) {}
	}
}
