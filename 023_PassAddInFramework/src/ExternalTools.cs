/*
 * Offers one overridable factory whose default returns null for any openId, producing no
 * external-project object.
 */
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class ExternalTools : AddInComponentWithInstance, IPAINetExternalTools
    {
        public virtual IPAINetExtProject ToolOpenExtProject(string openId)
        {
            return null;
        }
    }
}
