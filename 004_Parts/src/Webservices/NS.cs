/*
 * Holds the WS-Addressing and WS-Eventing namespace URIs as constants.
 */
namespace Parts.Webservices
{
	public class NS
	{
		public const string wsa = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
		public const string wse = "http://schemas.xmlsoap.org/ws/2004/08/eventing";
		public NS() {}
	}
}
