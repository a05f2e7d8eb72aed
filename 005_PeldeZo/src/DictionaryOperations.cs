using System.Collections.Generic;
using System.Text;
using PeldeZo.Resources;

namespace PeldeZo
{
    internal static class DictionaryOperations
    {
        /// <summary>
        /// Writes single-quoted pairs with no escaping, e.g. {'one': 'a','other': 'b'}; an empty
        /// dictionary gives {}.
        /// </summary>
        public static string GetCustomSerializedString(this Dictionary<string, string> dictionary)
        {
            var resultString = new StringBuilder();
            resultString.Append("{");

            foreach (KeyValuePair<string, string> kvp in dictionary)
            {
                resultString.AppendFormat("'{0}': '{1}',", kvp.Key, kvp.Value);
            }

            // Strips the trailing comma left by the last pair.
            if (dictionary.Count > 0)
                resultString.Remove(resultString.Length - 1, 1);
            resultString.Append("}");

            return resultString.ToString();
        }

        public static void AddValueOrUpdateExisting<T>(this Dictionary<string, T> dictionary, string key, T value)
        {
            if (dictionary.ContainsKey(key))
            {
                dictionary[key] = value;
                return;
            }

            dictionary.Add(key, value);
        }

        /// <summary>
        /// Takes two strings. First parameter is dictionary key in standard form which is replaced with key written
        /// in accepetd class form. Accepted are numbers 0,1,2 because of resx designer. 
        /// Processing of this situation requires replacing key 0 with key zero etc.
        /// </summary>
        /// <param name="pluralsDictionary">Currently processed dictionary</param>
        /// <param name="acceptedKey">Current key is accepted form as number</param>
        /// <param name="standardKey">Key we want to use, standard spelled word</param>
        public static void ReplaceAcceptedKeyWithStandard(this Dictionary<string, string> pluralsDictionary, string acceptedKey, string standardKey)
        {
            // Does nothing when the numeric key is absent or the standard key already exists, so
            // existing data is never overwritten.
            if (!pluralsDictionary.ContainsKey(acceptedKey))
                return;

            if (pluralsDictionary.ContainsKey(standardKey))
                return;

            string value = pluralsDictionary[acceptedKey];
            pluralsDictionary.Remove(acceptedKey);
            pluralsDictionary.Add(standardKey, value);

            Tools.WriteMessageLog(string.Format(Strings.msgAcceptedKeyReplaced, acceptedKey, standardKey));
        }

        /// <summary>
        /// Checks if dictionary form is in list of forms, which belong to languageISO. Displays warning if not.
        /// </summary>
        /// <param name="dict">Processed dictionary</param>
        /// <param name="list">List of forms based on languageISO code</param>
        /// <param name="keyAt">Identificator of dictionary in original file</param>
        public static void CheckListForKey(this Dictionary<string, string> dict, List<string> list, string keyAt)
        {
            foreach (KeyValuePair<string, string> kvp in dict)
            {
                string form = kvp.Key;

                // Keys missing from the language's list are only warned about and not removed;
                // numeric keys are reported by their standard names.
                if (!list.Contains(form))
                {
                    if (Constants.AcceptedPluralForms.ContainsKey(form))
                        form = Constants.AcceptedPluralForms[form];

                    string msg = string.Format(Strings.msgPluralFormNotSupported, form, keyAt);
                    Tools.WriteWarningLog(msg);
                }
            }
        }
    }
}
