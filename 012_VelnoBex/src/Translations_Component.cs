/*
 * Turns the host's translation calls into glossary search jobs. Each request method reads the
 * host's providers, then builds a request from the runtime project id, source text, languages and
 * match settings. It passes the providers and a job to GlossaryTranslator through delegates that
 * are bound when ComponentCreated fires. Translate, GetConcordances and GetTerminology hand the
 * job off and return no results; GetSyncTerminology also passes the host's translations object on.
 */
using System;

using Pass.AddIn.Core;
using Pass.AddIn.Framework;

using VelnoBex.Interfaces;
using VelnoBex.Data;

namespace VelnoBex
{
    public delegate void SetTMJobHandler(ITranslationProviders providers, ITMSearchJob tmJob);
    public delegate void SyncTerminologyHandler(ITranslationProviders providers, ITMSearchJob tmJob, CPAITranslations trans);

    public class TranslationsComponent : Translations
    {
        /// <summary>
        /// Both delegates are null until ComponentCreated fires, so every request method depends on
        /// that event having run first.
        /// </summary>
        private SetTMJobHandler SetTMJob;
        private SyncTerminologyHandler SyncTerminology;

        public TranslationsComponent()
        {
            this.ComponentCreated += new EventHandler<EventArgs>(EventsComponent_ComponentCreated);
        }

        private void EventsComponent_ComponentCreated(object sender, EventArgs e)
        {
            SetTMJob = new SetTMJobHandler(GlossaryTranslator.SetTMSearchJob);
            SyncTerminology = new SyncTerminologyHandler(GlossaryTranslator.GetSyncTerminology);
        }
        /// <summary>
        /// Fills SrcLang and TrgLang from the host through ref arguments; both start at 0, so 0 is
        /// kept if the host leaves them unchanged.
        /// </summary>
        private void GetLanguages(ITMReqData transData, CPAITranslations trans)
        {
            int srcLang = 0;
            int trgLang = 0;

            trans.GetLanguages(ref srcLang, ref trgLang);

            transData.SrcLang = srcLang;
            transData.TrgLang = trgLang;
        }
        /// <summary>
        /// Returns the host's async cookie, or 0 if the host leaves it unset; Translate and
        /// GetConcordances store it on the request.
        /// </summary>
        private int GetCookie(CPAITranslations trans)
        {
            int cookie = 0;

            trans.GetAsyncCookie(ref cookie);

            return cookie;
        }

        /// <summary>
        /// Only NullReferenceException is caught, for example when GetProject returns null; it is
        /// logged and 0 is returned, so callers read 0 as no project. Other exceptions, such as a
        /// failed cast, reach the caller.
        /// </summary>
        private int GetRuntimeProjectId(CPAITranslations trans)
        {
            try
            {
                CPAIProject project = trans.GetProject();
                var id = (int)project.GetProperty(ProjectProperties.RuntimeProjectID);

                return id;
            }
            catch (NullReferenceException exception)
            {
                AddinLogger.Singleton().LogMessage("TranslationsComponent.GetRuntimeProjectId",
                    exception, PExceptionLogger.eLogLevel.Error);
            }

            return 0;
        }
        /// <summary>
        /// Asks the host for provider 0, 1, 2 and so on until GetTransProvider returns false,
        /// adding one provider per index. Returns false if any step throws; entries added before
        /// the exception stay in the list, but every caller then stops.
        /// </summary>
        private bool GetTranslationProviders(ITranslationProviders providers, CPAITranslations trans)
        {
            bool ok = true;

            try
            {
                var iProj = 0;
                while (true)
                {
                    // New objects on every pass for the host to fill; project is passed by ref and
                    // may come back null, which the checks below rely on.
                    CPAIProject project = new CPAIProject();
                    CPAIGlossary glossary = new CPAIGlossary();

                    ITranslationProvider provider = new TranslationProvider();

                    if (!trans.GetTransProvider(iProj, glossary, ref project)) break;

                    // No project with a path is a common glossary, a project with a path is a
                    // project glossary, and a project without a path is a project memory. With
                    // neither, no branch runs and the provider is still added with
                    // TranslationProvider's initial Type.
                    if (project == null && !string.IsNullOrEmpty(glossary.Path))
                    {
                        provider.Type = ProviderType.CommonGlossary;
                        provider.FilePath = glossary.Path;
                    }
                    if (project != null && !string.IsNullOrEmpty(glossary.Path))
                    {
                        provider.Type = ProviderType.ProjectGlossary;
                        provider.FilePath = glossary.Path;
                        provider.ProjectId = (int)project.GetProperty(ProjectProperties.RuntimeProjectID);
                    }
                    if (project != null && string.IsNullOrEmpty(glossary.Path))
                    {
                        provider.Type = ProviderType.Project;
                        provider.ProjectId = (int)project.GetProperty(ProjectProperties.RuntimeProjectID);
                    }
                    providers.AddTranslationProvider(provider);
                    
                    iProj++;
                }
            }
            catch (Exception exception)
            {
                ok = false;
                AddinLogger.Singleton().LogMessage("TranslationsComponent.GetTranslationProviders", exception, PExceptionLogger.eLogLevel.Error);
            }
            
            return ok;
        }
        private void SetTMSearchJob(ITranslationProviders providers, ITMSearchJob tmJob)
        {
            SetTMJob(providers, tmJob);
        }

        public override uint Translate(string str, int minmatch, int maxcount, CPAITranslations trans)
        {
            // A minimum match of exactly 100 skips the glossary fuzzy search and returns 0, as
            // every path here does.
            if (minmatch == 100) return 0;

            ITranslationProviders providers = new TranslationProviders();
            if (!GetTranslationProviders(providers, trans)) return 0;
            if (providers.GetCount() == 0) return 0;

            var transdata = new TranslationReqData();
            // A failed project-id read gives 0 here and the search still goes ahead, unlike in
            // GetTerminology.
            transdata.ProjectId = GetRuntimeProjectId(trans);
            transdata.SrcStr = str;
            transdata.MinMatch = minmatch;
            transdata.MaxCount = maxcount;

            GetLanguages(transdata, trans);

            transdata.Cookie = GetCookie(trans);

            // The job carries only the request; the provider list goes to SetTMJob as its own
            // argument.
            SetTMSearchJob(providers, new TMTranslationJob(transdata));
            
            return 0;
        }
        /// <summary>
        /// Same flow as Translate without the minmatch 100 shortcut, and it creates a
        /// TMConcordanceJob.
        /// </summary>
        public override uint GetConcordances(string str, int minmatch, int maxcount, CPAITranslations trans)
        {
            ITranslationProviders providers = new TranslationProviders();
            if (!GetTranslationProviders(providers, trans)) return 0;
            if (providers.GetCount() == 0) return 0;

            var transdata = new TranslationReqData();
            transdata.ProjectId = GetRuntimeProjectId(trans);
            transdata.SrcStr = str;
            transdata.MinMatch = minmatch;
            transdata.MaxCount = maxcount;
            transdata.Cookie = GetCookie(trans);

            GetLanguages(transdata, trans);

            SetTMSearchJob(providers, new TMConcordanceJob(transdata));
            
            return 0;
        }
        /// <summary>
        /// Uses the host's long cookie argument rather than GetAsyncCookie, and the configured
        /// terminology minimum match rather than a caller value.
        /// </summary>
        public override uint GetTerminology(string str, CPAITranslations trans, long cookie)
        {
            ITranslationProviders providers = new TranslationProviders();
            if (!GetTranslationProviders(providers, trans)) return 0;
            if (providers.GetCount() == 0) return 0;

            var projectId = GetRuntimeProjectId(trans);
            // 0 comes from a failed read or from a real id of 0; either way 1 is returned, which
            // happens only here and in GetSyncTerminology.
            if (projectId == 0) return 1;

            var transdata = new TerminologyReqData();
            transdata.ProjectId = projectId;
            transdata.SrcStr = str;
            transdata.MinMatch = AddinSetup.Singleton.GetTermMinimumMatch();
            transdata.Cookie = cookie;

            GetLanguages(transdata, trans);

            SetTMSearchJob(providers, new TMTerminologyJob(transdata));

            return 0;
        }
        /// <summary>
        /// Same setup as GetTerminology, but Cookie is left unset, and the host's trans object goes
        /// to SyncTerminology together with the providers and job instead of to SetTMJob.
        /// </summary>
        public override uint GetSyncTerminology(string str, CPAITranslations trans)
        {
            ITranslationProviders providers = new TranslationProviders();
            if (!GetTranslationProviders(providers, trans)) return 0;
            if (providers.GetCount() == 0) return 0;

            var projectId = GetRuntimeProjectId(trans);
            if (projectId == 0) return 1;

            var transdata = new TerminologyReqData();
            transdata.ProjectId = projectId;
            transdata.SrcStr = str;
            transdata.MinMatch = AddinSetup.Singleton.GetTermMinimumMatch();

            GetLanguages(transdata, trans);

            SyncTerminology(providers, new TMTerminologyJob(transdata), trans);

            return 0;
        }

    }
}
