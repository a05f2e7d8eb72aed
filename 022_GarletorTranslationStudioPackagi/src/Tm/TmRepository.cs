/*
 * Turns a project's cascade entries into TmInfo objects that carry each main provider's URI,
 * penalty and update flag, and keeps only those of the requested type. A null project gives an
 * empty list.
 */
using System;
using System.Collections.Generic;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using Garletor.ProjectApi;

namespace Garletor.TranslationStudio.Packaging.WorldServer.Tm
{
	internal class TmRepository {
		internal List<TmInfo> GetExistentTMs(IProject existingProject, TmType tmType)
		{
            if (existingProject == null)
            {
                return new List<TmInfo>();
            }
			var existentTMs = new List<TmInfo>();
			foreach (var cascadeEntry in existingProject.CascadeItem.CascadeEntryItems)
			{
				if (cascadeEntry.MainTranslationProviderItem != null)
				{
					var tmInfo = new TmInfo {TmUri = cascadeEntry.MainTranslationProviderItem.Uri, Penalty = cascadeEntry.Penalty, IsUpdatable = cascadeEntry.PerformUpdate};
					// Reading Type opens the URI as a file TM, so any entry that fails to open
					// counts as server-based.
					if (tmInfo.Type == tmType)
					{
						existentTMs.Add(tmInfo);
					}
				}
			}
			return existentTMs;
		}
	}
}
