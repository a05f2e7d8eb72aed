/*
 * Creates the HTML editor for a resource, passing the host add-in and whether the resource's
 * ResIgnoreComments property equals 1; a missing property counts as false.
 */
using System.Windows.Forms;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace BriteTia.Components
{
    public class CustomGuiComponent : CustomGUI
    {
        public override IPAINetCustomEditor CreateCustomEditor(CPAIResourceEditor editor, CPAIResource resource)
        {
            object x = resource.GetProperty("ResIgnoreComments");

            return new HtmlView(editor, resource, ((Pass.AddIn.Framework.AddInComponent)AddInInstance).PAIAddIn, x != null ? (int)x == 1 : false);
        }
    }
}
