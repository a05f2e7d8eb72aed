/*
 * Maps ITD tag text to PTX tag text so tags can be found again later.
 */
using System;
using System.Collections.Generic;

namespace DrameLio.Tagging
{
    /// <summary>
    /// Class provides associative container to keep and manipuate pairs of tags.
    /// </summary>
    public class TagContainer : Dictionary<string, string>
    {
        public TagContainer()
        {
        }

        /// <summary>
        /// Copies every pair of the given container.
        /// </summary>
        public TagContainer(TagContainer copy)
        {
            Clear();
            foreach (KeyValuePair<string, string> pair in copy)
                Add(pair.Key, pair.Value);
        }

        public string GetTagString(string key)
        {
            string value = String.Empty;
            // A missing key yields an empty string instead of an exception.
            if (ContainsKey(key))
                TryGetValue(key, out value);
            return value;
        }
    }
}
