/*
 * Chooses the project Guid for a WsxzKit, reusing its ProjectGroupGuid when that parses and
 * generating a new one otherwise.
 */
using Garletor.BestMatchServiceStudioIntegration.Common;
using Garletor.ProjectApi;
using System;

namespace Garletor.TranslationStudio.Packaging.WorldServer.Projects
{
    class GuidManager
    {
        public Guid GetGuid(WsxzKit wsKit)
        {
            Guid projectGuid = Guid.Empty;
            if (!String.IsNullOrEmpty(wsKit.ProjectGroupGuid))
            {
                try
                {
                    // A malformed string throws here. The catch leaves projectGuid empty, so the
                    // fallback below supplies a new random value.
                    projectGuid = new Guid(wsKit.ProjectGroupGuid);
                }
                catch
                {
                    //Do nothing
                }
            }

            if (projectGuid == Guid.Empty)
            {
                projectGuid = Guid.NewGuid();
            }

            return projectGuid;
        }
    }
}
