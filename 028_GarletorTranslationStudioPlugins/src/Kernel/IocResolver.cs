/*
 * Builds a SimpleInjector container holding the plugin's services and returns instances from it.
 * The constructor picks the logging registrations by whether a plugin logger factory was passed,
 * and both paths end in the shared Register step. Shared services such as the event aggregator and
 * message service are singletons. Managers, the REST client and the REST request are transient, so
 * each resolve creates fresh ones.
 */
using Microsoft.Extensions.Logging;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Context;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Authorization;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Configuration;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Info;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Locales;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Session;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Tm;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Authorisation;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient;
using SimpleInjector;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Kernel
{
    public class IocResolver : Container
    {
        /// <summary>
        /// Every registration and lookup uses this inner container, not the Container base this
        /// class derives from.
        /// </summary>
        private readonly Container _kernel;

        public IocResolver(IPluginLoggerFactory loggerFactory)
        {
            _kernel = new Container();

            // With no factory given, Load registers a default plugin logger factory and a new
            // LoggerFactory; otherwise the given factory instance is registered as is.
            if (loggerFactory is null)
            {
                Load();
            }
            else
            {
                Load(loggerFactory);
            }
        }

        public T Resolve<T>() where T : class
        {
            // SimpleInjector locks a container on its first resolve, so every registration has to
            // happen in the constructor before Resolve is called.
            return _kernel.GetInstance<T>();
        }

        protected virtual void Load()
        {
            _kernel.Register<IPluginLoggerFactory, PluginLoggerFactory>(Lifestyle.Singleton);
            _kernel.RegisterInstance<ILoggerFactory>(new LoggerFactory());
            // The open generic mapping gives each closed ILogger<T> its own singleton Logger<T>.
            _kernel.RegisterSingleton(typeof(ILogger<>), typeof(Logger<>));
            Register();
        }

        protected virtual void Load(IPluginLoggerFactory loggerFactory)
        {
            // The delegate always returns the same supplied factory, so the singleton lifestyle
            // hands that one object to every consumer.
            _kernel.Register(() => loggerFactory, Lifestyle.Singleton);
            Register();
        }

        private void Register()
        {
            _kernel.Register<IWsEventAggregator, WsEventAggregator>(Lifestyle.Singleton);
            _kernel.Register<IMessageService, MessageService>(Lifestyle.Singleton);
            _kernel.Register<IHelpService, HelpService>(Lifestyle.Singleton);
            _kernel.Register<IResourceService, ResourceService>(Lifestyle.Singleton);
            // Transient managers each receive their own REST client and request, because every
            // manager call overwrites the endpoint, resource and method on them.
            _kernel.Register<IAuthorizationManager, AuthorizationManager>(Lifestyle.Transient);
            _kernel.Register<IWSRestContext, RestContext>(Lifestyle.Transient);

            _kernel.Register<IRestClient, RestClient.RestClient>(Lifestyle.Transient);
            _kernel.Register<IRestRequest, RestRequest>(Lifestyle.Transient);
            _kernel.Register<ISessionManager, SessionManager>(Lifestyle.Transient);
            _kernel.Register<ILocalesManager, LocalesManager>(Lifestyle.Transient);
            _kernel.Register<ITmManager, TmManager>(Lifestyle.Transient);
            _kernel.Register<IInformationManager, InformationManager>(Lifestyle.Transient);
            _kernel.Register<ITmSearchManager, TmSearchManager>(Lifestyle.Transient);
            _kernel.Register<IConfigurationManager, ConfigurationManager>(Lifestyle.Transient);

            _kernel.Register<ILoginResponse, LoginResponse>(Lifestyle.Transient);
        }
    }
}
