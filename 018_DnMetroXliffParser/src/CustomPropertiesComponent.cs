/*
 * Describes the host properties requested by name: each non-empty name becomes a read-only,
 * add-in-typed property prompted with that name at the same index, and empty names leave their
 * slot undefined.
 */
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace DnMetroXliffParser
{
    public class CustomPropertiesComponent : CustomProperties
    {
        public override int GetPropertyDefinitions(object[] names, CPAIPropertyDefinitions propdefs)
        {
            for (int i = 0; i < names.Length; i++)
            {
                string val = names[i].ToString();
                if (string.IsNullOrEmpty(val) == false)
                {
                    propdefs.SetType(i, PropertyTypeDefinitions.AddIn);
                    propdefs.SetPrompt(i, val);
                    propdefs.SetFlags(i, (int)PropertyFlags.ReadOnly);
                }
            }

            return (int)HResults.Ok;
        }
    }
}
