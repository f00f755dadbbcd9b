/*
 * Static helpers that build an InterceptCache around an existing object or a type. Each returns
 * the cache's _interceptor field, not the cache itself. The shorter overloads forward to the
 * fuller ones. Where no interceptor factory, size or lifetime is given, they fill in null and -1.
 */
using System;

namespace Parts.Intercept.Cache
{
	public class CacheFactory
	{
		public static object CacheObject(object toBeIntercepted)
		{
			return CacheObject(null,toBeIntercepted,-1,-1);
		}

		public static object CacheObject(object toBeIntercepted, long maxSize, long ttl)
		{
			return CacheObject(null,toBeIntercepted,maxSize,ttl);
		}

		public static object CacheObject(Parts.Intercept.Factory.IInterceptorFactory interceptorFactory, object toBeIntercepted, long maxSize, long ttl)
		{
			Parts.Intercept.Cache.InterceptCache cache = new InterceptCache(interceptorFactory,toBeIntercepted,maxSize,ttl);
			return cache._interceptor;
		}

		public static object CacheTransparent(long maxSize, long ttl, System.Type t, params object[] args) 
		{
			Parts.Intercept.Cache.InterceptCache cache = new InterceptCache(maxSize,ttl,t,args);
			return cache._interceptor;
		}

		public static object CacheTransparentDefault(System.Type t)
		{
			Parts.Intercept.Cache.InterceptCache cache = new InterceptCache(-1,-1,t,new object[]{});
			return cache._interceptor;
		}

	}
}
