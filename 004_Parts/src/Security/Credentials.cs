using System;
using System.Web;

namespace Parts.Security
{
	/// <summary>
	/// Encapsulates username/password pair.
	/// 
	/// NOTE -- i would make these properties, but the web client generator
	/// doesn't know what to do with them.
	/// </summary>
	[Serializable]
	public class Credentials
	{
		public string Username;
		public string Password;
		public string Domain;   
	}
}
