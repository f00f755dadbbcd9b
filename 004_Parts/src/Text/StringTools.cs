using System;
using System.Collections;

namespace Parts.Text
{
    public class StringTools
    {
        public static string Join(string sep, string[] parts)
        {
            return String.Join(sep, parts);
        }

        /// <summary>Parses "k1=v1,k2=v2" style text into a Hashtable, keys and values trimmed.</summary>
        public static Hashtable DeserializeDict(string s, char pairSep, char kvSep)
        {
            Hashtable dict = new Hashtable();
            foreach (string pair in s.Split(pairSep))
            {
                if (pair.Trim().Length == 0)
                    continue;
                string[] kv = pair.Split(new char[] { kvSep }, 2);
                dict[kv[0].Trim()] = kv.Length > 1 ? kv[1].Trim() : null;
            }
            return dict;
        }
    }
}
