/*
 * Lets an automated translation run ask whether to go on, and pass back each translation with its
 * match value, origin and field values.
 */
using System.Collections.Generic;

namespace DrameLio.Contracts
{
    public interface IAutoTranslationCallback
    {
        bool Continue();
        uint SendTranslation(string srcstr, string trnstr, int match, string origin, Dictionary<string, string> sentFieldsValues);
    }
}
