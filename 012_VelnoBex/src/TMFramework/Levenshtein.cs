using System;

namespace TMFramework.Tools
{
    /// <summary>
    /// Match rates from the Levenshtein distance (inserts, deletes and replaces of one character).
    /// </summary>
    public static class Levenshtein
    {
        /// <summary>
        /// The share of the longer string that needs no edit, in percent rounded down: "file" and
        /// "files" give 80; two empty strings give 100.
        /// </summary>
        public static int CalculateMatchRate(string source, string target)
        {
            source = source ?? string.Empty;
            target = target ?? string.Empty;
            int longer = Math.Max(source.Length, target.Length);
            if (longer == 0)
                return 100;
            return (longer - Distance(source, target)) * 100 / longer;
        }

        private static int Distance(string source, string target)
        {
            int[] previous = new int[target.Length + 1];
            int[] current = new int[target.Length + 1];
            for (int j = 0; j <= target.Length; j++)
                previous[j] = j;
            for (int i = 1; i <= source.Length; i++)
            {
                current[0] = i;
                for (int j = 1; j <= target.Length; j++)
                {
                    int replace = previous[j - 1] + (source[i - 1] == target[j - 1] ? 0 : 1);
                    current[j] = Math.Min(replace, Math.Min(previous[j], current[j - 1]) + 1);
                }
                int[] swap = previous;
                previous = current;
                current = swap;
            }
            return previous[target.Length];
        }
    }
}
