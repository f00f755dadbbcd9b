using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Parts.Print.LPD
{
    /// <summary>The hosts allowed: addresses where '*' stands for any run of characters ("*" allows all).</summary>
    public class IPMatcher
    {
        private List<Regex> patterns = new List<Regex>();

        public void Add(string pattern)
        {
            if (pattern.Length == 0) return;
            patterns.Add(new Regex("^" + Regex.Escape(pattern).Replace("\\*", ".*") + "$"));
        }

        public bool Match(string ip)
        {
            foreach (Regex r in patterns)
                if (r.IsMatch(ip)) return true;
            return false;
        }
    }
}
