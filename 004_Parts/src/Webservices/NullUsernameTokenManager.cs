/*
 * Replaces the username token checks of Web Services Enhancements with empty overrides, so
 * verification, password checks and logon-failure handling do no work, and authentication returns
 * a fixed string.
 */
namespace Parts.Webservices
{
	using System;

	using Microsoft.Web.Services3;
	using Microsoft.Web.Services3.Security;
	using Microsoft.Web.Services3.Security.Tokens;

	using System.Security.Permissions;

   [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
	public class NullUsernameTokenManager : UsernameTokenManager
	{
		protected override void OnLogonUserFailed(UsernameToken token)
		{
		}

		public override void VerifyToken(SecurityToken token)
		{
		}

		protected override void VerifyHashedPassword(UsernameToken token, string authenticatedPassword)
		{
		}

		protected override void VerifyPlainTextPassword(UsernameToken token, string authenticatedPassword)
		{
		}

		protected override string AuthenticateToken(UsernameToken token)
		{
	       // Fixed result for every token; none of the overrides in this class read it.
	       return "none";
		}
	}
}
