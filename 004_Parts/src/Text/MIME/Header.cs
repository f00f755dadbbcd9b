using System;

namespace Parts.Text.MIME
{
	/// <summary>Header names and the splitting of a header value into its ';' parts and key=value pairs.</summary>
	public class Header
	{
		public const string CONTENT_TYPE = "content-type";
		public const string CONTENT_TRANSFER_ENCODING = "content-transfer-encoding";
		public const string CONTENT_LENGTH = "content-length";
		public const string ATTR_NAME = "name";
		public const string ATTR_CHARSET = "charset";
		public const string ATTR_BOUNDARY = "boundary";

		/// <summary>"text/plain; charset=x" gives {"text/plain", "charset=x"}; null for a missing header.</summary>
		public static string[] GetHeaderValueParts(string value)
		{
			if (value == null) return null;
			string[] parts = value.Split(';');
			for (int i = 0; i < parts.Length; i++)
				parts[i] = parts[i].Trim();
			return parts;
		}

		/// <summary>"Name=\"a b\"" gives {"name", "a b"}; null without '='.</summary>
		public static string[] SplitKeyVal(string part)
		{
			int eq = part.IndexOf('=');
			if (eq < 0) return null;
			return new string[] { part.Substring(0, eq).Trim().ToLower(), part.Substring(eq + 1).Trim().Trim('"') };
		}
	}
}
