/*
 * Offers the same three displays for every resource, without looking at it, and appends them to
 * the caller's list in this order. Translation has ID 2 and is binary. Source has ID 1, is text
 * and binary, and supports source translation. Source Text has ID 3, is text and binary, and
 * applies to target resources only. GetStandardResourceInfo ignores displayId and always returns a
 * TextDisplayInfo built from the resource and the host add-in.
 */
using System;
using System.Collections.Generic;

using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace BriteTia.Components
{
    public class ResourceDisplaysComponent : ResourceDisplays
    {
        public override UInt32 GetResourceDisplays(CPAIResource resource, ref List<CPAIResourceDisplay> displays)
        {
            // The ID, not the list position, identifies each display, so Translation comes first
            // even though its ID is 2.
            CPAIResourceDisplay d = new CPAIResourceDisplay();
            d.Name = Strings.DispNameTranslation;
            d.Ident = "Translation";
            d.ID = 2;
            d.Type = ResourceDisplayType.RSCDISP_TYPE_STANDARD;
            d.Flags = ResourceDisplayFlags.DISPFLAGS_BINARY;
            displays.Add(d);

            d = new CPAIResourceDisplay();
            d.Name = Strings.DispNameSource;
            d.Ident = "Source";
            d.ID = 1;
            d.Type = ResourceDisplayType.RSCDISP_TYPE_STANDARD;
            d.Flags = ResourceDisplayFlags.DISPFLAGS_SUPPORTS_SOURCE_TRANSLATION | ResourceDisplayFlags.DISPFLAGS_TEXT | ResourceDisplayFlags.DISPFLAGS_BINARY;
            displays.Add(d);

            d = new CPAIResourceDisplay();
            d.Name = Strings.DispNameSourceText;
            d.Ident = "Source Text";
            d.ID = 3;
            d.Type = ResourceDisplayType.RSCDISP_TYPE_STANDARD | ResourceDisplayType.RSCDISP_TYPE_FOR_TARGET_RESOURCE_ONLY;
            d.Flags = ResourceDisplayFlags.DISPFLAGS_TEXT | ResourceDisplayFlags.DISPFLAGS_BINARY;
            displays.Add(d);

            return 0;
        }

        public override IPAINetStandardResourceInfo GetStandardResourceInfo(CPAIResource resoure, int displayId)
        {
            return new TextDisplayInfo(resoure, ((Pass.AddIn.Framework.AddInComponent)AddInInstance).PAIAddIn);
        }
    }
}
