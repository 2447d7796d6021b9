using System;

namespace Obsalin
{
    public static class StringHelper
    {
        public static string Right(string s, int n) => s.Substring(Math.Max(0, s.Length - n));

        public static string Left(string s, int n) => s.Substring(0, n);

        /// <summary>The text between the first start and the next end after it; empty when either is missing.</summary>
        public static string GetBetween(string s, string start, string end)
        {
            int i = s.IndexOf(start, StringComparison.Ordinal);
            if (i < 0)
                return "";
            i += start.Length;
            int j = s.IndexOf(end, i, StringComparison.Ordinal);
            return j < 0 ? "" : s.Substring(i, j - i);
        }

        /// <summary>The string-separator Split that .NET Framework lacks.</summary>
        public static string[] Split(this string s, string separator, StringSplitOptions options) => s.Split(new[] { separator }, options);
    }
}
