/*
 * Builds the IBIServer for a server name. The name "desktop" gets a fixed anonymous localhost
 * configuration. Any other name is read as an AddServerArgs file from the servers folder, and its
 * AuthenticationType picks QsaasServer for ApiKey and QseServer otherwise. Every server receives
 * the factory's logger and file storage, and QseServer also receives the folder service.
 */
using TorveRo.Base.BIServers.GarvovexSaas;
using TorveRo.Base.BIServers.GarvovexSenseEnterpriseSDK;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Commands;
using System;
using System.IO;

#nullable enable
namespace TorveRo.Base.BIServers
{
    public class ServerFactory : IServerFactory
    {
        private readonly IAppLogger _appLogger;
        private readonly IFolderStructureService _folderService;
        private readonly IFileStorage _fileStorage;

        public ServerFactory(IAppLogger appLogger, IFolderStructureService folderService, IFileStorage fileStorage)
        {
            _appLogger = appLogger;
            _folderService = folderService;
            _fileStorage = fileStorage;
        }

        public IBIServer CreateServer(string serverName)
        {
            // The { } pattern does not match null, so a file that deserializes to null throws
            // SwitchExpressionException instead of building a server.
            return serverName == "desktop"
                ? CreateDesktopServer()
                : GetServerConfig(serverName) switch
                {
                    { AuthenticationType: AddServerArgs.AuthenticationTypeEnum.ApiKey } serverConfig
                        => new QsaasServer(_appLogger, _fileStorage, serverConfig),
                    { } serverConfig
                        => new QseServer(_appLogger, _fileStorage, _folderService, serverConfig)
                };
        }

        private AddServerArgs GetServerConfig(string serverName)
        {
            // The server name is used as the file name as is, with no extension added; a missing
            // file throws InvalidOperationException.
            var serverPath = Path.Combine(_folderService.GetStructure().ServersFolder, serverName);
            if (!File.Exists(serverPath))
            {
                throw new InvalidOperationException($"Server {serverName} not found!");
            }

            return _fileStorage.ReadFromFile<AddServerArgs>(serverPath);
        }

        private IBIServer CreateDesktopServer()
        {
            AddServerArgs desktopServerConfig = new()
            {
                AuthenticationType = AddServerArgs.AuthenticationTypeEnum.Anonymous,
                User = "Personal\\Me",
                Host = "localhost",
                FileName = "desktop"
            };
            return new QseServer(_appLogger, _fileStorage, _folderService, desktopServerConfig);
        }
    }
}
