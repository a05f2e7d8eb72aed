/*
 * Factory base whose two virtual methods create the control and editor objects for a resource
 * editor. Both defaults return null, and CreateCustomControls leaves the ref form unchanged.
 */
using Pass.AddIn.Core;
using System.Windows.Forms;

namespace Pass.AddIn.Framework
{
    public abstract class CustomGUI : AddInComponentWithInstance, IPAINetCustomGUI
    {
        #region IPAINetCustomGUI Members

        public virtual IPAINetCustomControls CreateCustomControls(CPAIResourceEditor editor, CPAIResource resource, ref Form form)
        {
            return null;
        }

        public virtual IPAINetCustomEditor CreateCustomEditor(CPAIResourceEditor editor, CPAIResource resource)
        {
            return null;
        }

        #endregion
    }
}
