/*
 * Offers the host one "Source" display for every resource. When asked, it returns a
 * TextDisplayInfo, which supplies the file and the token positions for that display.
 */
using System.Collections.Generic;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace PeldeZo.Components
{
    public class ResourceDisplaysComponent : ResourceDisplays
    {
        public override uint GetResourceDisplays(CPAIResource resource, ref List<CPAIResourceDisplay> displays)
        {
            var display = new CPAIResourceDisplay
                {
                    Name = "Source",
                    Ident = "Source",
                    ID = 1,
                    Type = ResourceDisplayType.StdDisplayResourceText | ResourceDisplayType.StdDisplayResourceFileItself,
                    Flags = ResourceDisplayFlags.HostEnables | ResourceDisplayFlags.SupportsLocating
                };

            displays.Add(display);

            return 0;
        }

        public override IPAINetStandardResourceInfo GetStandardResourceInfo(CPAIResource resource, int displayId)
        {
            // displayId is not checked, since only one display exists. The cast uses the
            // framework's AddInComponent type, not PeldeZo's, to reach PAIAddIn.
            return new TextDisplayInfo(resource, ((Pass.AddIn.Framework.AddInComponent)AddInInstance).PAIAddIn);
        }
    }
}
