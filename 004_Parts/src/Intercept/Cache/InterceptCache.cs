/*
 * Caches method results of an intercepted object, keyed by method name plus argument list, in a
 * dictionary bounded by size and time-to-live. Each constructor sets up the dictionary, then asks
 * an interceptor factory to wrap either a type built from constructor arguments or an existing
 * object, hooking BeforeMethodCall and AfterMethodCall around its methods. AfterMethodCall records
 * each result, and BeforeMethodCall reports a hit by returning true with the stored value in
 * retVal. The wrapped instance is kept in _interceptor.
 */
using System;
using System.Web;

using Parts.Intercept.Factory.Gen;
using Parts.Intercept.Factory;

namespace Parts.Intercept.Cache
{
    public class InterceptCache
    {
        private Parts.AdvancedCollections.DropDictionary.IForgetfulDict _dropDict;
        internal object _interceptor;

        /// <summary>
        /// The type-only constructor passes this value for both the size limit and the
        /// time-to-live.
        /// </summary>
        public const long NO_LIMIT = -1;
        public InterceptCache(Type t) : this(NO_LIMIT, NO_LIMIT, t, new object[0]) { }

        /// <summary>
        /// The interceptor is generated for type t with a null target, and args are passed on to
        /// the factory along with the two hooks.
        /// </summary>
        public InterceptCache(long maxSize, long ttl, Type t, params object[] args)
        {
            _dropDict = new Parts.AdvancedCollections.DropDictionary.ForgetfulDict(maxSize, ttl);
            Parts.Intercept.Factory.Gen.GenInterceptFactory f = Parts.Intercept.Factory.Gen.GenInterceptFactory.GetFactory(true);

            _interceptor = f.InterceptByDelegate(t, null, BeforeMethodCall, AfterMethodCall, args);
            // Save runs only after the intercept call, matching the order GetInterceptor keeps for
            // the same factory type.
            f.Save();
        }

        public InterceptCache(object toBeIntercepted, long maxSize, long ttl)
            : this(null, toBeIntercepted, maxSize, ttl)
        {
        }

        public InterceptCache(IInterceptorFactory interceptorFactory, object toBeIntercepted, long maxSize, long ttl)
        {
            _dropDict = new Parts.AdvancedCollections.DropDictionary.ForgetfulDict(maxSize, ttl);
            _interceptor = GetInterceptor(interceptorFactory, toBeIntercepted);
        }

        /// <summary>
        /// With a null factory, one is obtained for the target object; only a GenInterceptFactory
        /// is saved afterwards.
        /// </summary>
        private object GetInterceptor(IInterceptorFactory interceptorFactory, object toBeIntercepted)
        {
            if (interceptorFactory == null)
                interceptorFactory = Parts.Intercept.Factory.InterceptorFactory.GetFactory(true, toBeIntercepted);

            object interceptor = interceptorFactory.InterceptObjectByDelegate(toBeIntercepted, BeforeMethodCall, AfterMethodCall);

            if (interceptorFactory is Parts.Intercept.Factory.Gen.GenInterceptFactory)
                ((Parts.Intercept.Factory.Gen.GenInterceptFactory)interceptorFactory).Save(); // must save after intercepting

            return interceptor;
        }



        /// <summary>
        /// Writing through the indexer stores the result under the same two-part key that
        /// BeforeMethodCall looks up.
        /// </summary>
        private void AfterMethodCall(object o, string methodName, object[] methodArgs, ref object retVal)
        {
            _dropDict[methodName, new Parts.AdvancedCollections.DropDictionary.CompositeKey(methodArgs)] = retVal;
        }

        /// <summary>
        /// For example, after a call Get(5) has been recorded, a later Get(5) builds an equal key
        /// from [5], finds it, and gets the stored result with true; on a miss retVal is left
        /// untouched and false is returned.
        /// </summary>
        private bool BeforeMethodCall(object o, string methodName, object[] methodArgs, ref object retVal)
        {
            Parts.AdvancedCollections.DropDictionary.CompositeKey key = new Parts.AdvancedCollections.DropDictionary.CompositeKey(methodArgs);
            if (_dropDict.ContainsKey(methodName, key))
            {
                retVal = _dropDict[methodName, key];
                return true;
            }
            return false;
        }
    }
}
