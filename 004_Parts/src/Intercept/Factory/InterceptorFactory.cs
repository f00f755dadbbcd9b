/*
 * Picks an interception factory for an object: a MarshalByRefObject gets a RealInterceptorFactory,
 * and anything else gets the generated-type factory. The save flag defaults to false.
 */
using System;

namespace Parts.Intercept.Factory
{
	/// <summary>
	/// Summary description for InterceptorFactory.
	/// </summary>
	public class InterceptorFactory
	{
		public static IInterceptorFactory GetFactory(object toBeProxiedFor)
		{
			return GetFactory(false, toBeProxiedFor);
		}
		public static IInterceptorFactory GetFactory(bool save, object toBeProxiedFor)
		{
			if(toBeProxiedFor is System.MarshalByRefObject)
				return new Real.RealInterceptorFactory();
			else
				return Gen.GenInterceptFactory.GetFactory(save);
		}	
	}
}
