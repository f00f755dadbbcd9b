using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Parts.Intercept.Factory.Real
{
	/// <summary>Returns a value to pre-empt the call with, or null to make the call.</summary>
	public delegate object MarshalBeforeDelegate(object o, IMethodCallMessage m);

	/// <summary>Sees, and may replace, the reply of a call.</summary>
	public delegate void MarshalAfterDelegate(object o, IMethodCallMessage m, ref ReturnMessage r);

	/// <summary>
	/// Intercepts calls on a MarshalByRefObject (or through an interface) with a RealProxy.
	/// </summary>
	public class RealInterceptorFactory : IInterceptorFactory
	{
		public object InterceptObjectByDelegate(object o, Before before, After after)
		{
			MapDelegates map = new MapDelegates(before, after);
			return ProxyFor(o, new MarshalBeforeDelegate(map.Before), new MarshalAfterDelegate(map.After));
		}

		public object ProxyFor(object o, MarshalBeforeDelegate before, MarshalAfterDelegate after)
		{
			return new InterceptProxy(o, before, after).GetTransparentProxy();
		}

		private class InterceptProxy : RealProxy
		{
			private object _target;
			private MarshalBeforeDelegate _before;
			private MarshalAfterDelegate _after;

			public InterceptProxy(object target, MarshalBeforeDelegate before, MarshalAfterDelegate after)
				: base(target.GetType())
			{
				_target = target;
				_before = before;
				_after = after;
			}

			public override IMessage Invoke(IMessage msg)
			{
				IMethodCallMessage call = (IMethodCallMessage)msg;
				object pre = _before != null ? _before(_target, call) : null;
				ReturnMessage r;
				if (pre != null)
					r = new ReturnMessage(pre, null, 0, call.LogicalCallContext, call);
				else
				{
					object[] args = call.Args;
					try
					{
						object ret = call.MethodBase.Invoke(_target, args);
						r = new ReturnMessage(ret, args, args.Length, call.LogicalCallContext, call);
					}
					catch (TargetInvocationException e)
					{
						return new ReturnMessage(e.InnerException, call);
					}
				}
				if (_after != null)
					_after(_target, call, ref r);
				return r;
			}
		}
	}
}
