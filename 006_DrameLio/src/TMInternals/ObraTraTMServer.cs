using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using DrameLio.Contracts;
using DrameLio.Tools;


namespace DrameLio.TMInternals
{
    /// <summary>
    /// Server object to access Server based translation memories
    /// </summary>
    public class ObraTraTMServer
    {
        /// <summary>
        /// Holds connection details. The actual connection is made lazily in Init.
        /// </summary>
        private ISDLServerInfo _garletorServerInfo;
                
        /// <summary>
        /// Stays null until the first call that needs the server. Reset sets it back to null to
        /// force a new connection.
        /// </summary>
        private TranslationProviderServer _tmServer;
        /// <summary>
        /// Caches the first memory list fetched. Later calls return it even when asked for
        /// different properties, until Reset.
        /// </summary>
        private ReadOnlyCollection<ServerBasedTranslationMemory> _serverTMList;
        /// <summary>
        /// Kept only for callers to read and set. The methods here never update it.
        /// </summary>
        private ServerConnectionState _connectionState;

        public ObraTraTMServer(ISDLServerInfo garletorServerInfo)
        {
            _garletorServerInfo = garletorServerInfo;
        }

        /// <summary>
        /// Translation Memory Server Access states
        /// </summary>
        public ServerConnectionState ConnectionState
        {
            get { return _connectionState; }
            set { _connectionState = value; }
        }

        /// <summary>
        /// Translation Memory Server Uri to access
        /// </summary>
        public string Address
        {
            get { return _garletorServerInfo.Address; }
        }

        /// <summary>
        /// Translation Memory Server login user name
        /// </summary>
        public string User
        {
            get { return _garletorServerInfo.User; }
        }

        // Connects to the Server
        private void Init()
        {
            if (_tmServer == null)
            {
                try
                {
                    // The GARLETOR identity provider is used for every authentication type except
                    // Windows authentication.
                    bool useGarletorIdentityProvider = _garletorServerInfo.Authentication == Data.PEServerAuthentication.Windows ? false : true;
                    _tmServer = new TranslationProviderServer(_garletorServerInfo.GetUri(), useGarletorIdentityProvider,
                                                              _garletorServerInfo.User, _garletorServerInfo.Password);
                }
                catch (Exception excp)
                {
                    _tmServer = null;
                    // Writing "throw excp" resets the stack trace to this line.
                    throw excp;
                }
            }
        }

        /// <summary>
        /// Drops the connection and the cached memory list, so the next call reconnects and fetches
        /// the list again.
        /// </summary>
        public void Reset()
        {
            _serverTMList = null;
            _tmServer = null; ;
        }

        /// <summary>
        /// Obtains list of containers from the server
        /// </summary>
        /// <param name="additionalProperties">list of <see cref="Garletor.LanguagePlatform.TranslationMemoryApi.ContainerProperties"/></param>
        /// <returns>List of <see cref="Garletor.LanguagePlatform.TranslationMemoryApi.TranslationMemoryContainer"/></returns>
        public ReadOnlyCollection<TranslationMemoryContainer> GetContainers(ContainerProperties additionalProperties)
        {
            Init();
            return _tmServer.GetContainers(additionalProperties);
        }

        /// <summary>
        /// Obtains access to the database server list
        /// </summary>
        /// <param name="additionalProperties">list of <see cref="Garletor.LanguagePlatform.TranslationMemoryApi.DatabaseServerProperties"/></param>
        /// <returns>List of <see cref="Garletor.LanguagePlatform.TranslationMemoryApi.DatabaseServer"/></returns>
        public ReadOnlyCollection<DatabaseServer> GetDatabaseServers(DatabaseServerProperties additionalProperties)
        {
            Init();
            return _tmServer.GetDatabaseServers(additionalProperties);
        }

        /// <summary>
        /// Obtains access to the translation memory list
        /// </summary>
        /// <param name="addProps"><see cref="Garletor.LanguagePlatform.TranslationMemoryApi.TranslationMemoryProperties"/></param>
        /// <returns>list of <see cref="Garletor.LanguagePlatform.TranslationMemoryApi.ServerBasedTranslationMemory"/></returns>
        public ReadOnlyCollection<ServerBasedTranslationMemory> GetTranslationMemories(TranslationMemoryProperties addProps)

        {
            Init();
            // The addProps argument only matters on the first call after construction or Reset.
            if (_serverTMList == null)
            {
                _serverTMList = _tmServer.GetTranslationMemories(addProps);
            }
            return _serverTMList;
        }

        /// <summary>
        /// Obtains access to the translation memory by the guid
        /// </summary>
        /// <param name="guid">The <see cref="System.Guid"/></param> of the translation memory
        /// <param name="addProps"><see cref="Garletor.LanguagePlatform.TranslationMemoryApi.TranslationMemoryProperties"/></param>
        /// <returns><see cref="Garletor.LanguagePlatform.TranslationMemoryApi.ServerBasedTranslationMemory"/></returns>
        public ServerBasedTranslationMemory GetTranslationMemory(Guid guid, TranslationMemoryProperties addProps)
        {
            Init();
            // The result is passed straight through. ObraTraServerTM treats null as not found
            // and then tries the path.
            return _tmServer.GetTranslationMemory(guid, addProps);
        }

        /// <summary>
        /// Obtains access to the translation memory by the path
        /// </summary>
        /// <param name="path">The <see cref="System.String"/></param> path of the translation memory
        /// <param name="addProps"><see cref="Garletor.LanguagePlatform.TranslationMemoryApi.TranslationMemoryProperties"/></param>
        /// <returns><see cref="Garletor.LanguagePlatform.TranslationMemoryApi.ServerBasedTranslationMemory"/></returns>
        public ServerBasedTranslationMemory GetTranslationMemory(string path, TranslationMemoryProperties addProps)
        {
            Init();
            return _tmServer.GetTranslationMemory(path, addProps);
        }
         
    } // end of ObraTraTMServer class

} // end of namespace
