/*
 * Reads MIME part headers from a stream into a collection keyed by lowercase names, and splits a
 * Content-Disposition value into its type, name and filename pieces.
 */
using System;
using System.IO;
using System.Collections.Specialized;

using System.Text;

namespace Parts.Text.MIME.Parser {

	public class Header{
		public static string CONTENT_LENGTH = "content-length";
		public static string CONTENT_DISPOSITION = "content-disposition";
		public static string CONTENT_TYPE = "content-type";

		static char[] DISPSEP  = {';'};
		static char[] HEADSEP  = {':'};

		static string INVALID_HEADER = "Invalid Header";

		// parse header will leave you at the first content since it
		// reads until the final newline which precedes the content.
		internal static NameValueCollection ParseHeaders(Stream s){
			NameValueCollection headers = new NameValueCollection();
			string line;
			// Stops at the first empty line or at end of stream. Every other line must contain a
			// colon to pass the Assert, and a repeated name keeps only its last value.
			while( (line = PartEnumerator.ReadLine(s)) != null){
				if(line.Length == 0){
					break;
				}
				string[] parts = line.Split(HEADSEP,2);
        MIMEException.Assert(parts.Length == 2, INVALID_HEADER);

				string name = parts[0];
        string value = parts[1];
				headers[name.Trim().ToLower()] = value.Trim();
			}
      return headers;
		}

    // first, second, third for example:
    // form-data; name="fieldname"; filename="filename"
    //
    // first   = "form-data"
    // second  = "name=\"fieldname\""
    // third   = "filename=\"filename\""
    internal static string[] GetDisp(string dispHeader){
      // disp[1] keeps its quotes, so name="f" gives "f" in quotes. Segments from the third onward
      // are rejoined with ';', so filename="a;b.txt" comes back as a;b.txt.
      string[] parts = dispHeader.Split(';');
      string[] disp = new string[3];
      disp[0] = parts[0];
      disp[1] = RHS(parts[1], '=');
      if(parts.Length <= 2) disp[2] = null;
      else{
        StringBuilder sb = new StringBuilder(parts[2]);
        for(int i = 3; i< parts.Length; i++){
          sb.Append(";").Append(parts[i]);
        }
        string cleaned = GetBetweenQuotes(sb.ToString());
        disp[2] = cleaned;
      }
      return disp;
    }

		/// <summary>
		/// Returns an empty string when there are fewer than two quote marks.
		/// </summary>
		private static string GetBetweenQuotes(string inputString){
			string[] parts = inputString.Split('"');
			string result = "";
			if(parts.Length > 2){
				result = parts[1];
			}
			return result;
		}
    /// <summary>
    /// Returns only the text between the first and second '='.
    /// </summary>
    private static string RHS(string line, char eq){
      string[] eqs = line.Split(eq);
      return eqs[1];
    }
  }
}
