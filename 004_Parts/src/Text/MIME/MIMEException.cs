using System;

namespace Parts.Text.MIME
{
	public class MIMEException : Exception
	{
		public MIMEException(string msg) : base(msg)
		{
		}

		public static void Assert(bool b)
		{
			Assert(b, "MIME format error");
		}

		public static void Assert(bool b, string msg)
		{
			if (!b)
				throw new MIMEException(msg);
		}
	}
}
