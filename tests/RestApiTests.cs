/*
 * Integration tests that log in to a local TM server through ApiClient and then call the REST
 * managers on the returned context: TMs, locales, server info and configuration, concordance and
 * normal search, plus the raw client and authorization layers. A static constructor initializes
 * the process-wide IocKernel once, with a resolver bound to a silent logger. Each test gets its
 * own server, seeded with one user, three locales, three TMs and five units, started on a free
 * port and stopped in Dispose. The assertions pin exact counts, names and scores from that seed
 * data.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using Garletor.Desktop.IntegrationApi;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Helpers;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Kernel;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Authorization;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Authorisation;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Enumerators;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TM;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient;
using RestServer;
using Xunit;

namespace Backend.Tests
{
    /// <summary>028 / 029: the REST managers, wired by IocResolver and reached through IocKernel and
    /// ApiClient, against the server stand-in on 127.0.0.1.</summary>
    public class RestApiTests : IDisposable
    {
        /// <summary>
        /// Static so that the same factory instance handed to the kernel can be checked by
        /// reference later; TextWriter.Null discards everything written to it.
        /// </summary>
        private static readonly IPluginLoggerFactory HostLog = new TextPluginLoggerFactory(TextWriter.Null);
        private readonly TmServer _server = new TmServer();

        /// <summary>
        /// IocKernel is a singleton shared by every test in the process, so it is initialized only
        /// if nothing has done so yet. A static constructor runs once per test class, not once per
        /// test.
        /// </summary>
        static RestApiTests()
        {
            if (!IocKernel.Instance.IsInitialized)
                IocKernel.Instance.Initialize(new IocResolver(HostLog));
        }

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with a freshly seeded
        /// server. Locale ids 1, 2 and 3 are English, German and French. The extra true argument
        /// marks TM 2 as implicit, which leaves TMs 1 and 3 explicit. Four units sit in TM 1 (three
        /// English to German, one English to French) and one sits in TM 2.
        /// </summary>
        public RestApiTests()
        {
            _server.Users["translator"] = "secret";
            _server.AddLocale(1, "en_US", "English (United States)");
            _server.AddLocale(2, "de_DE", "German (Germany)");
            _server.AddLocale(3, "fr_FR", "French (France)");
            _server.AddTm(1, "Software", "UI strings");
            _server.AddTm(2, "Manuals", "Help", true);
            _server.AddTm(3, "Legal", "Contracts");
            _server.AddUnit(1, 1, 2, "Open the file.", "Öffnen Sie die Datei.");
            _server.AddUnit(1, 1, 2, "Save the file.", "Speichern Sie die Datei.");
            _server.AddUnit(1, 1, 2, "Close the window.", "Schließen Sie das Fenster.");
            _server.AddUnit(1, 1, 3, "Open the file.", "Ouvrez le fichier.");
            _server.AddUnit(2, 1, 2, "Print the file.", "Drucken Sie die Datei.");
            _server.Start(TmServer.FreePort());
        }

        public void Dispose()
        {
            _server.Stop();
        }

        /// <summary>
        /// Logs in as the seeded user and returns the session context whose managers the tests
        /// call.
        /// </summary>
        private IWSRestContext Login()
        {
            return new ApiClient().RunAsUser("translator", "secret", _server.Endpoint);
        }

        /// <summary>
        /// Builds a search against TM 1 from locale 1 to locale 2, so the French unit and the unit
        /// in TM 2 never match. Passing searchSource false searches the target text instead, and
        /// minScore 0 lets every hit through.
        /// </summary>
        private static TmSearchRequest Request(string text, bool searchSource = true, int minScore = 0)
        {
            return new TmSearchRequest { TmId = 1, SourceLangId = 1, TargetLangId = 2, SearchedText = text, SearchSource = searchSource, MinScore = minScore };
        }

        private static string[] Hits(System.Collections.Generic.List<TmSearchResponse> hits)
        {
            return hits.Select(h => h.Score.MatchPercent + " " + h.Source.Children[0].Text + " = " + h.Target.Children[0].Text + " @" + h.TMName).ToArray();
        }

        [Fact]
        public void KernelKeepsItsResolverAndWiresTheServices()
        {
            Assert.True(IocKernel.Instance.IsInitialized);
            Assert.Same(HostLog, IocKernel.Instance.Resolve<IPluginLoggerFactory>());
            Assert.IsType<MessageService>(IocKernel.Instance.Resolve<IMessageService>());
            Assert.IsType<Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Context.RestContext>(IocKernel.Instance.Resolve<IWSRestContext>());
        }

        [Fact]
        public void LoginThenTmsBySearchFiltersAndById()
        {
            IWSRestContext context = Login();

            Assert.Equal(32, context.SessionManager.GetSessionId().Length);
            Assert.Equal(1, context.Response.InstanceId);
            // Implicit false keeps TMs 1 and 3, so Total is 2. Total counts every match while
            // Limit "1" returns a single item, and descending order puts Legal ahead of Software.
            TmGroupCollection explicitTms = context.TmManager.Search(new TmFilter { Implicit = false, Limit = "1", SortDirection = WSSortDirection.DESC });
            Assert.Equal(2, explicitTms.Total);
            Assert.Equal("Legal", explicitTms.Items.Single().Name);
            // GetById takes the id as a string. TM 2 is the implicit one, and its write TM
            // database carries the TM's own name.
            TmGroup manuals = context.TmManager.GetById("2");
            Assert.True(manuals.Implicit);
            Assert.Equal("Help", manuals.Description);
            Assert.Equal("Manuals", manuals.WriteTmDatabase.Name);
        }

        [Fact]
        public void LocalesBySearchAndById()
        {
            IWSRestContext context = Login();

            // Offset "1" skips en_US: Total still reports all 3 locales, while Items holds only
            // the other two, in id order.
            var locales = context.LocalesManager.Search(new LocalesFilter { Offset = "1" });
            Assert.Equal(3, locales.Total);
            Assert.Equal(new[] { "de_DE", "fr_FR" }, locales.Items.Select(l => l.Name));
            var french = context.LocalesManager.GetById(3);
            Assert.Equal("French (France)", french.LanguageName);
            // The language code is expected to be the fr part of fr_FR.
            Assert.Equal("fr", french.Language.LanguageCode);
        }

        [Fact]
        public void InfoAndConfigOfTheServer()
        {
            IWSRestContext context = Login();
            // Set after logging in. The configuration read below must still reflect it, so each
            // Get has to fetch the configuration from the server.
            _server.MaxUploadSize = 2048;

            Assert.Equal("1.0", context.InformationManager.Get().CurrentVersion);
            var config = context.ConfigurationManager.Get();
            Assert.Equal(2048, config.maxUploadSize);
            Assert.Equal(new[] { 1, 2, 3 }, config.priorityBands);
        }

        [Fact]
        public void ConcordanceFindsTheTextInTheChosenSideOfTheTmAndLanguagePair()
        {
            ITmSearchManager search = Login().TmSearchManager;

            // "FILE" matches case-insensitively in the English sources of the Open and Save units
            // but not in Close the window. Searching the German targets for Datei finds the same
            // two units with lower scores, 24 and 21.
            Assert.Equal(new[] { "29 Open the file. = Öffnen Sie die Datei. @Software", "29 Save the file. = Speichern Sie die Datei. @Software" },
                Hits(search.Concordance(Request("FILE"))));
            Assert.Equal(new[] { "24 Open the file. = Öffnen Sie die Datei. @Software", "21 Save the file. = Speichern Sie die Datei. @Software" },
                Hits(search.Concordance(Request("Datei", false))));
        }

        [Fact]
        public void NormalSearchScoresByEditDistanceFromMinScoreUp()
        {
            ITmSearchManager search = Login().TmSearchManager;

            // With minScore 50, "Open a file." keeps Open the file. at 79 and Save the file. at
            // exactly 50, so the minimum is inclusive; Close the window. falls below it. An exact
            // German sentence searched on the target side yields a single 100.
            Assert.Equal(new[] { "79 Open the file. = Öffnen Sie die Datei. @Software", "50 Save the file. = Speichern Sie die Datei. @Software" },
                Hits(search.Normal(Request("Open a file.", minScore: 50))));
            Assert.Equal(new[] { "100 Close the window. = Schließen Sie das Fenster. @Software" },
                Hits(search.Normal(Request("Schließen Sie das Fenster.", false, 100))));
        }

        [Fact]
        public void ClientTokenGoesOutAsTheBearerHeader()
        {
            // Builds a raw request outside the managers: the session id becomes the client token,
            // and the session is also added to the request as an authorization cookie.
            IWSRestContext context = Login();
            IRestClient client = IocKernel.Instance.Resolve<IRestClient>();
            IRestRequest request = IocKernel.Instance.Resolve<IRestRequest>();
            client.ServerEndPoint = _server.Endpoint;
            client.Token = context.SessionManager.GetSessionId();
            request.Resource = RestApiHelper.GenerateResourceEndpoint(RestApiConstants.INFO);
            request.AddCookie(RestApiHelper.CreateAuthorizationCookie(context.SessionManager));

            // With a valid token the info call goes through, and its JSON body names the server's
            // in-memory database.
            Assert.Contains("\"database\":\"in-memory\"", client.ExecuteRequest(request));

            // The same request object is sent again with the token cleared. The server answers
            // 401, ExecuteRequest throws WebException, and the client still records the status
            // code.
            client.ServerEndPoint = _server.Endpoint;
            client.Token = null;
            request.Resource = RestApiHelper.GenerateResourceEndpoint(RestApiConstants.INFO);
            Assert.Throws<WebException>(() => client.ExecuteRequest(request));
            Assert.Equal(HttpStatusCode.Unauthorized, client.RequestStatusCode);
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheServersErrorInTheLog()
        {
            StringWriter log = new StringWriter();
            // Two managers come from separate resolvers: one logs through a host factory backed by
            // a StringWriter, the other is built with a null factory. Both must reject the wrong
            // password with a WebException.
            IAuthorizationManager hostLogged = new IocResolver(new TextPluginLoggerFactory(log)).Resolve<IAuthorizationManager>();
            IAuthorizationManager ownLogged = new IocResolver(null).Resolve<IAuthorizationManager>();
            LoginRequest wrong = new LoginRequest { Username = "translator", Password = "wrong" };

            WebException refused = Assert.Throws<WebException>(() => hostLogged.Login(wrong, _server.Endpoint));
            Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
            // The body of the server's 401 response is copied into the host log.
            Assert.Contains("Server Response: {\"message\":\"Invalid user name or password.\"}", log.ToString());
            Assert.Throws<WebException>(() => ownLogged.Login(wrong, _server.Endpoint));
        }
    }
}
