/*
 * Holds values shared across the add-in: the host error code, property and node names, and the
 * plural-form names.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PeldeZo
{
    internal static class Constants
    {
        /// <summary>
        /// ParserComponent.ParseFile returns this on a failed file check, and GetErrorText maps it
        /// to its message.
        /// </summary>
        internal const uint FileCheckFailed = 0x80040136;
        internal const string ArbCommentProperty = "description";
		internal const string JsonRoot = "Json.Root";
		internal const string ArbDocument = "Arb.Document";
		internal const string ResjsonDocument = "Resjson.Document";
        internal const string Doc = "doc";
        internal const string Strings = "strings";
        internal const string TextValueNotAssigned = "";

        /// <summary>
        /// Lists the six plural category names.
        /// </summary>
        internal static readonly ReadOnlyCollection<string> AllPluralForms = 
            new List<string> {"zero", "one", "two", "few", "many", "other"}.AsReadOnly();

        /// <summary>
        /// Numbers after the equal sign are resx forms of plural forms
        /// </summary>
        internal static readonly Dictionary<string, string> AcceptedPluralForms = 
            new Dictionary<string, string> { {"0", "zero"}, {"1", "one"}, {"2", "two"} };
    }
}
