/*
 * Tells the host how to present each custom token property. Line, Column and Length are always
 * hidden, since they only carry the text positions that TextDisplayInfo reads back. Every other
 * named property is shown read-only. All of them are typed as multi-line text.
 */
using System.Windows.Forms;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace PeldeZo.Components
{
    public class CustomPropertiesComponent : CustomProperties
    {
        public override int GetPropertyDefinitions(object[] names, CPAIPropertyDefinitions propdefs)
        {
            // The index i must match the property's position in names, because propdefs is
            // addressed by that same index. An empty name is skipped, and its slot is left
            // undefined.
            for (var i = 0; i < names.Length; i++)
            {
                string propName = names[i].ToString();

                if (string.IsNullOrEmpty(propName))
                    continue;

                switch (propName)
                {
                    case "Line":
                    case "Column":
                    case "Length":
                        HideCustomProperty(propdefs, i, propName);
                        break;
                    default:
                        ReadOnlyCustomProperty(propdefs, i, propName);
                        break;
                }
            }

            return 0;
        }

        private static void HideCustomProperty(CPAIPropertyDefinitions propdefs, int inx, string propertyName)
        {
            propdefs.SetPrompt(inx, propertyName);
            propdefs.SetType(inx, PropertyTypeDefinitions.MultiLine);
            propdefs.SetFlags(inx, (uint)PropertyFlags.AlwaysHide);
        }

        private static void ReadOnlyCustomProperty(CPAIPropertyDefinitions propdefs, int inx, string propertyName)
        {
            propdefs.SetPrompt(inx, propertyName);
            propdefs.SetType(inx, PropertyTypeDefinitions.MultiLine);
            propdefs.SetFlags(inx, (uint)PropertyFlags.ReadOnly);
        }
    }
}
