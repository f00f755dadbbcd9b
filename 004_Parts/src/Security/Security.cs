/*
 * Names the integer logon-type and logon-provider codes so callers can pass them by name.
 */
namespace Parts.Security
{
	public enum LogonProvider : int
	{
		Default = 0,
	}

	public enum LogonType : int
	{
		Interactive = 2,
		Network = 3,
		Batch = 4,
		Service = 5,
		Unlock = 7,
		NetworkCleartText = 8,
		NewCredentials = 9,
	}
}
