/*
 * Deletes a server config file from the runtime's servers folder by name, refusing any path that
 * resolves outside it. A delete or folder-check failure is logged as an error, kept in LastError
 * and yields null. Success returns an empty result.
 */
using TorveRo.Base.Domain.Plugins;
using System;
using System.IO;

namespace TorveRo.Base.Domain.Commands;

public class ServerDelete : BaseCommand<ServerDeleteReturn, ServerDeleteArgs>
{
    public override string CommandId => "serverdelete";
    public override string Name => "Server Delete";
    public override string FullHelp => "Delete a server from config file name";
    public override string Group => "Garvovex Server";

    protected override ServerDeleteReturn DoExecute(ServerDeleteArgs args)
    {

        // A null name throws here, before the try, so it reaches the caller rather than LastError.
        ArgumentNullException.ThrowIfNull(args.ServerName);
        var configFile = Path.Combine(Runtime.Locale.ServersFolder, args.ServerName);
        try
        {
            // An empty name resolves to the folder itself, which the check refuses, so the folder
            // is never passed to DeleteFile.
            if (!IsInsideFolder(Runtime.Locale.ServersFolder, configFile))
                throw new UnauthorizedAccessException($"File {configFile} is outside the servers folder");
            this.Runtime.FileUtils.DeleteFile(configFile);
        }
        catch (Exception ex)
        {
            this.Runtime.Log.Error($"Error deleting file: {configFile} - {ex.Message}");
            this.LastError = ex;
            return null;
        }

        this.Runtime.Log.Info($"Server Config file {configFile} deleted");
        return new ServerDeleteReturn();
    }

    private static bool IsInsideFolder(string baseFolder, string path)
    {
        var basePath = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
        var relative = Path.GetRelativePath(basePath, Path.GetFullPath(path));
        return relative != "." && relative != ".."
            && !relative.StartsWith(".." + Path.DirectorySeparatorChar)
            && !relative.StartsWith(".." + Path.AltDirectorySeparatorChar)
            && !Path.IsPathRooted(relative);
    }
}
