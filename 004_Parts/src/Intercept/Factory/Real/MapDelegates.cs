using System.Reflection.Emit;
using System.Runtime.Remoting.Messaging;

namespace Parts.Intercept.Factory.Real
{
	/// <summary>
	/// Converts the callbacks to delegates and the delegates to calls 
	/// </summary> 
	internal class MapDelegates
	{
      private Before before;
      private After after;
      /// <summary>
      /// Initializes a new instance of the <see cref="MapDelegates"/> class.
      /// </summary>
      /// <param name="before">The before.</param>
      /// <param name="after">The after.</param>
		internal MapDelegates( Before before, After after )
		{
	      this.before = before;
	      this.after = after;
		}
		internal object Before( object o, IMethodCallMessage methodMessage )
		{
         object ret = null;
	      if( before != null ) 
				before( o, methodMessage.MethodName, methodMessage.Args, ref ret );
         return ret;
		}
		/// <summary>
		/// Callback 
		/// </summary> 
		internal void After( object o, IMethodCallMessage methodMessage, ref ReturnMessage r )
		{
         object ret = r.ReturnValue;
	      if( after != null ) 
				after( o, methodMessage.MethodName, methodMessage.Args, ref ret );
	      r = new ReturnMessage( ret, null, 0, methodMessage.LogicalCallContext, methodMessage );
		}
	}
}
