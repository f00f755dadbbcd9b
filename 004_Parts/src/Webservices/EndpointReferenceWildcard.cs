/*
 * Holds two addresses: the base endpoint address, built by Listen.GetEndpoint from this machine's
 * IP plus port and vdir, and a separate scheme/wildcard/port/vdir set that WUri joins into a
 * string. Listen.RegisterWildcard creates one and passes it to Listen.Register as a plain
 * EndpointReference.
 */
using System;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Serialization;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;
using Microsoft.Web.Services3.Addressing;

namespace Parts.Webservices
{
	public class EndpointReferenceWildcard : EndpointReference
	{
		string scheme;
		string wildcard;
		string port;
		string vdir;
		public string Wildcard
		{
			get{ return wildcard;}
			set{ wildcard=value; }
		}
		public EndpointReferenceWildcard(string scheme, string wildcard, string port, string vdir) : base(new Uri(Listen.GetEndpoint(port, vdir)))
		{
			this.scheme=scheme;
			this.wildcard=wildcard;
			this.port=port;
			this.vdir=vdir;
		}
		public string WUri
		{
			get
			{
				return scheme + "://" + wildcard + ":" + port + vdir;
			}
		}
	}
}
