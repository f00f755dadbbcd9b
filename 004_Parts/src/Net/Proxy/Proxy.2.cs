namespace Parts.Net.Proxy
{
    public class Proxy
    {
    }
        /// <summary>
        /// This request class is used in async web requests and defines the possible
        /// callbacks during the processing of the request
        /// </summary>
        /// <param name="req"></param>
        public delegate void ProxyRecordChanged(ProxyRecord req);
        /// <summary>
        /// This proxy class is used in async web requests and defines the possible
        /// callbacks during the processing of the proxy
        /// </summary>
        /// <param name="p"></param>
        public delegate void ProxyChanged(IHttpProxy p);
}
