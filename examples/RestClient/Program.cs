// Example: the REST jobs of 028 / 029 against the server stand-in (stubs/RestServer), started here
// on 127.0.0.1 at a free port (or the one given as the first argument) with a few TMs and units.
// Logs in, lists TMs and locales, reads info and config, runs a concordance and a normal search,
// then tries a wrong password. The client's log (the host's logger) goes to standard output.
using System;
using System.Collections.Generic;
using System.Net;
using Garletor.Desktop.IntegrationApi;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Kernel;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Authorization;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TM;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch;
using RestServer;

namespace RestClientExample
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The using block disposes the server when Main leaves it, also on the early return 1
            // after an unexpected login.
            using (TmServer server = new TmServer())
            {
                // The key is the user name and the value its password; both logins below use this
                // account.
                server.Users["translator"] = "secret";
                server.AddLocale(1, "en_US", "English (United States)");
                server.AddLocale(2, "de_DE", "German (Germany)");
                server.AddTm(1, "Software", "User interface strings");
                server.AddTm(2, "Manuals", "Help and manuals", true);
                // All four units are added with the ids 1, 1, 2, matching TmId 1, SourceLangId 1
                // and TargetLangId 2 of the two searches below.
                server.AddUnit(1, 1, 2, "Open the file.", "Öffnen Sie die Datei.");
                server.AddUnit(1, 1, 2, "Save the file.", "Speichern Sie die Datei.");
                server.AddUnit(1, 1, 2, "Close the window.", "Schließen Sie das Fenster.");
                server.AddUnit(1, 1, 2, "The file could not be opened.", "Die Datei konnte nicht geöffnet werden.");
                // A first argument that is not a number makes int.Parse throw a FormatException
                // before the server starts; the server must be started before Endpoint is read.
                server.Start(args.Length > 0 ? int.Parse(args[0]) : TmServer.FreePort());
                Console.WriteLine("server: " + server.Endpoint);

                // The kernel is set up once per process, so the check skips a second Initialize;
                // the logger factory writes to Console.Out, so the client's log lines mix with
                // this program's output.
                if (!IocKernel.Instance.IsInitialized)
                    IocKernel.Instance.Initialize(new IocResolver(new TextPluginLoggerFactory(Console.Out)));
                ApiClient api = new ApiClient();

                // The returned context carries the session of this login, and all the managers
                // used below go through it.
                IWSRestContext context = api.RunAsUser("translator", "secret", server.Endpoint);
                Console.WriteLine("logged in, session " + context.SessionManager.GetSessionId());

                // An empty filter sets no conditions, so the listing shows what the server returns
                // without narrowing.
                foreach (TmGroup tm in context.TmManager.Search(new TmFilter()).Items)
                    Console.WriteLine("tm " + tm.Id + ": " + tm.Name + " (" + tm.Description + ")" + (tm.Implicit ? " implicit" : ""));
                foreach (var locale in context.LocalesManager.Search(new LocalesFilter()).Items)
                    Console.WriteLine("locale " + locale.Id + ": " + locale.Name + " " + locale.LanguageName);

                var info = context.InformationManager.Get();
                Console.WriteLine("info: version " + info.CurrentVersion + ", server " + info.ServerVersion + ", database " + info.Database);
                var config = context.ConfigurationManager.Get();
                Console.WriteLine("config: max upload " + config.maxUploadSize + ", live TM " + config.liveTranslationMemory);

                // Three of the four source texts contain "file" (open, save, could not be opened);
                // "Close the window." does not.
                Print("concordance \"file\"", context.TmSearchManager.Concordance(new TmSearchRequest
                    { TmId = 1, SearchedText = "file", SourceLangId = 1, TargetLangId = 2, SearchSource = true }));
                // A fuzzy search for a sentence that is in no unit; MinScore 70 asks only for hits
                // scoring at least 70%, such as "Open the file.".
                Print("normal \"Open a file.\"", context.TmSearchManager.Normal(new TmSearchRequest
                    { TmId = 1, SearchedText = "Open a file.", SourceLangId = 1, TargetLangId = 2, SearchSource = true, MinScore = 70 }));

                try
                {
                    // A separate client keeps the first session untouched; the login must fail
                    // with a WebException, and any other outcome makes Main return 1.
                    new ApiClient().RunAsUser("translator", "wrong", server.Endpoint);
                    Console.WriteLine("wrong password: logged in?");
                    return 1;
                }
                catch (WebException e)
                {
                    Console.WriteLine("wrong password: " + e.Message);
                }
            }
            return 0;
        }

        /// <summary>
        /// Each hit must have at least one child in Source and Target, since Children[0] throws on
        /// an empty list; an empty hit list prints only the count line.
        /// </summary>
        private static void Print(string title, List<TmSearchResponse> hits)
        {
            Console.WriteLine(title + ": " + hits.Count + " hit(s)");
            foreach (TmSearchResponse hit in hits)
                Console.WriteLine("  " + hit.Score.MatchPercent + "% " + hit.Source.Children[0].Text + " -> " + hit.Target.Children[0].Text + " [" + hit.TMName + "]");
        }
    }
}
