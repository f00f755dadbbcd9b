using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Messaging;
using System.Security;
using System.Security.Policy;

namespace Parts.Webservices.HttpSys
{
	/// <summary>
	/// Provides a custom SoapInputChannel that accepts request messages via HttpListener.
	/// </summary>
	public class HttpSysInputChannel : SoapInputChannel
	{
		public HttpSysInputChannel(EndpointReference epr) : base(epr)
		{
		}
	}
}
