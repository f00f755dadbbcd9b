/*
 * Defines an assembly-internal exception that carries a message together with its underlying
 * cause.
 */
using System;

namespace wsd_proxy
{
    class DiscoveryException : Exception
    {
        /// <summary>
        /// Both go to the base Exception, so InnerException holds the cause.
        /// </summary>
        public DiscoveryException(string msg, Exception ex)
            : base(msg, ex)
        {
        }
    }
}
