// Stand-in for the other desktop host's translation-management server plug-in API
// (Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api): the address of the
// server's provider (scheme wsprovider, the server's host, port and path; the query names its
// memory and whether the server speaks https), the servers the user worked with, and the server
// as a translation management system that takes return packages. It signs in through 028's REST
// client (ApiClient) and posts the package to the server's REST API (ws-api/v1/returnPackages,
// JSON: fileName, content in base64), which answers with the id and status of the import job it
// starts; jobs/{id} and jobs/{id}/cancel tell and cancel it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Xml.Linq;
using Garletor.Desktop.Host;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Helpers;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Kernel;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Authorization;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api.WorldServerTranslationProvider;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api
{
    public class WorldServerTranslationProviderSettings
    {
        public WorldServerTranslationProviderSettings()
        {
        }

        public WorldServerTranslationProviderSettings(Uri uri)
        {
            Host = uri.Host;
            Port = uri.Port;
            LocalPath = uri.AbsolutePath;
            var query = HttpUtility.ParseQueryString(uri.Query);
            Secure = query["secure"] == "true";
            Id = query["tmId"];
            Name = query["tmName"];
        }

        public string Host { get; set; }
        public int Port { get; set; }
        public string LocalPath { get; set; }
        public bool Secure { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }

        public Uri Uri
        {
            get
            {
                UriBuilder builder = new UriBuilder(WorldServerTranslationProvider.WorldServerTranslationProvider.WorldServerTranslationProviderUriScheme, Host, Port, LocalPath);
                string query = "secure=" + (Secure ? "true" : "false");
                if (!string.IsNullOrEmpty(Id))
                    query += "&tmId=" + Uri.EscapeDataString(Id);
                if (!string.IsNullOrEmpty(Name))
                    query += "&tmName=" + Uri.EscapeDataString(Name);
                builder.Query = query;
                return builder.Uri;
            }
        }

        /// <summary>The server's web address.</summary>
        public Uri ConnectionPoint
        {
            get { return new UriBuilder(Secure ? Uri.UriSchemeHttps : Uri.UriSchemeHttp, Host, Port, LocalPath).Uri; }
        }
    }

    /// <summary>The servers the user worked with, kept in the host's data folder.</summary>
    public static class WorldServerTranslationProviderPersistance
    {
        private static string FilePath
        {
            get { return Path.Combine(StudioHost.DataFolder, "WorldServerServers.xml"); }
        }

        public static IEnumerable<string> Deserialize()
        {
            return File.Exists(FilePath) ? XElement.Load(FilePath).Elements("Server").Select(e => e.Value).ToList() : new List<string>();
        }

        public static void Serialize(IEnumerable<string> servers)
        {
            new XElement("Servers", servers.Select(s => new XElement("Server", s))).Save(FilePath);
        }
    }

    public enum JobStatus
    {
        UnknownStatus = 0,
        Pending = 1,
        Running = 2,
        Succeeded = 3,
        Failed = 4,
        Cancelled = 5,
    }

    public class JobResult
    {
        public bool OperationSuccess { get; set; }
        public string OperationMessage { get; set; }
        public int JobId { get; set; }
        public JobStatus Status { get; set; }
    }

    public interface ITranslationManagementSystem
    {
        /// <summary>The provider's address (scheme worldservertranslationprovider).</summary>
        Uri Uri { get; set; }
        /// <summary>The server's web address.</summary>
        Uri ConnectionPoint { get; }
        bool Authenticate();
        JobResult UploadPackage(string packageFilePath);
        JobResult GetStatus(int jobId);
        JobResult Cancel(int jobId);
    }

    /// <summary>The server; an upload waits for the import job to end.</summary>
    public class WorldServerTranslationManagementSystem : ITranslationManagementSystem
    {
        private readonly string _userName;
        private readonly string _password;
        /// <summary>The session the calls share, from the first call's sign-in.</summary>
        private IWSRestContext _context;
        private readonly IPluginLoggerFactory _loggerFactory;

        public WorldServerTranslationManagementSystem(Uri uri, string userName, string password, IPluginLoggerFactory loggerFactory)
        {
            Uri = uri;
            _userName = userName;
            _password = password;
            _loggerFactory = loggerFactory;
        }

        public Uri Uri { get; set; }

        public Uri ConnectionPoint
        {
            get { return new WorldServerTranslationProviderSettings(Uri).ConnectionPoint; }
        }

        /// <summary>The address of the server's REST API: its root.</summary>
        private string Root
        {
            get { return ConnectionPoint.GetLeftPart(UriPartial.Authority) + "/"; }
        }

        private IWSRestContext Login()
        {
            if (!IocKernel.Instance.IsInitialized)
                IocKernel.Instance.Initialize(new IocResolver(_loggerFactory));
            return new ApiClient().RunAsUser(_userName, _password, Root);
        }

        public bool Authenticate()
        {
            try
            {
                Login();
                return true;
            }
            catch (WebException e)
            {
                _loggerFactory?.GetLogger("WorldServerTranslationManagementSystem").WarnFormat("Sign-in at {0} failed: {1}", Root, e.Message);
                return false;
            }
        }

        private JobResult Call(string method, string resource, object body)
        {
            try
            {
                IWSRestContext context = _context ?? (_context = Login());
                IRestClient client = IocKernel.Instance.Resolve<IRestClient>();
                IRestRequest request = IocKernel.Instance.Resolve<IRestRequest>();
                client.ServerEndPoint = context.SessionManager.GetWSDomainUri();
                request.Resource = RestApiHelper.GenerateResourceEndpoint(resource);
                request.Method = method;
                request.PostData = body == null ? string.Empty : JsonConvert.SerializeObject(body);
                request.AddCookie(RestApiHelper.CreateAuthorizationCookie(context.SessionManager));
                request.AddCustomHeaders(RestApiHelper.AddAuthorizationHeaders(context.SessionManager.GetSessionId()));
                JObject answer = JObject.Parse(client.ExecuteRequest(request));
                return new JobResult
                {
                    OperationSuccess = true,
                    JobId = (int)answer["jobId"],
                    Status = (JobStatus)Enum.Parse(typeof(JobStatus), (string)answer["status"], true),
                    OperationMessage = (string)answer["message"],
                };
            }
            catch (WebException e)
            {
                string message = e.Message;
                if (e.Response != null)
                {
                    try
                    {
                        message = (string)JObject.Parse(new StreamReader(e.Response.GetResponseStream()).ReadToEnd())["message"] ?? message;
                    }
                    catch (Exception)
                    {
                    }
                }
                return new JobResult { OperationSuccess = false, OperationMessage = message, Status = JobStatus.Failed };
            }
        }

        public virtual JobResult UploadPackage(string packageFilePath)
        {
            JobResult result = Upload(packageFilePath);
            while (result.OperationSuccess && (result.Status == JobStatus.Pending || result.Status == JobStatus.Running))
            {
                System.Threading.Thread.Sleep(200);
                result = GetStatus(result.JobId);
            }
            return result;
        }

        protected JobResult Upload(string packageFilePath)
        {
            return Call("POST", "returnPackages", new { fileName = Path.GetFileName(packageFilePath), content = Convert.ToBase64String(File.ReadAllBytes(packageFilePath)) });
        }

        public JobResult GetStatus(int jobId)
        {
            return Call("GET", "returnPackages/jobs/" + jobId, null);
        }

        public JobResult Cancel(int jobId)
        {
            return Call("POST", "returnPackages/jobs/" + jobId + "/cancel", null);
        }
    }

    /// <summary>The server; an upload returns as soon as the import job has started.</summary>
    public class WorldServerTranslationManagementSystemAsync : WorldServerTranslationManagementSystem
    {
        public WorldServerTranslationManagementSystemAsync(Uri uri, string userName, string password, IPluginLoggerFactory loggerFactory)
            : base(uri, userName, password, loggerFactory)
        {
        }

        public override JobResult UploadPackage(string packageFilePath)
        {
            return Upload(packageFilePath);
        }
    }
}
