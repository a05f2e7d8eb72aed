/*
 * Offers null-tolerant helpers that cut the tail off a string and return an empty string instead
 * of throwing.
 */
using System;

namespace DrameLio.Tools
{
    public class StringHelper
    {
        /// <summary>
        /// Returns the last count characters. "abcdef" with 2 gives start 4 and "ef". A count of 6
        /// or 10 gives start 0 or −4 and returns the whole string. Null, empty, or count ≤ 0 return
        /// "".
        /// </summary>
        public static string Right(string s, int count)
        {
            string retStr = String.Empty;

            if (!String.IsNullOrEmpty(s))
            {
                if (count > 0)
                {
                    int start = s.Length - count;
                    if (start > 0)
                    {
                        retStr = s.Substring(start, count);
                    }
                    else
                    {
                        retStr = s;
                    }
                }
            }

            return retStr;
        }

        /// <summary>
        /// Returns everything from startIndex on. "abcdef" with 2 gives length 4 and "cdef". An
        /// index ≤ 0 returns the whole string; an index ≥ Length, or null or empty input, returns
        /// "".
        /// </summary>
        public static string RightFrom(string s, int startIndex)
        {
            string retStr = String.Empty;

            if (!String.IsNullOrEmpty(s))
            {
                if (startIndex < s.Length)
                {
                    int end = s.Length - startIndex;
                    if (startIndex > 0)
                    {
                        retStr = s.Substring(startIndex, end);
                    }
                    else
                    {
                        retStr = s;
                    }
                }
            }

            return retStr;
        }

    }
}
