/*
 * Saves the given server connection arguments as a file under the runtime's servers folder.
 * DoExecute joins the folder and the name, checks the result with IsInsideFolder, then hands the
 * whole argument object to FileUtils.WriteToFile. Any failure, the folder check included, is
 * logged, kept in LastError and yields null.
 */
using TorveRo.Base.Domain.Plugins;
using System;
using System.IO;

namespace TorveRo.Base.Domain.Commands;

public class AddServer : BaseCommand<AddServerReturn, AddServerArgs>
{
    public override string CommandId => "addserver";
    public override string Name => "Add Server";
    public override string FullHelp => "Creates a file with Garvovex Sense Server conection info. Can be used later with other commands.";
    public override string Group => "Garvovex Server";
    public override char[] SecondaryIds => new[] { 'a' };
    public override bool NeedsServer => false;

    protected override AddServerReturn DoExecute(AddServerArgs args)
    {

        var configFile = Path.Combine(Runtime.Locale.ServersFolder, args.FileName);
        try
        {
            if (!IsInsideFolder(Runtime.Locale.ServersFolder, configFile))
                throw new UnauthorizedAccessException($"File {configFile} is outside the servers folder");
            this.Runtime.FileUtils.WriteToFile(configFile, args);
        }
        catch (Exception ex)
        {
            this.Runtime.Log.Info($"Error writing file: {configFile} - {ex.Message}");
            this.LastError = ex;
            return null;
        }

        this.Runtime.Log.Info($"Server Config file {configFile} written");
        return new AddServerReturn { FileFullPath = configFile };
    }

    /// <summary>
    /// Resolves both paths and expresses the target relative to the folder. A result of "." (the
    /// folder itself), "..", a "../" prefix or a rooted path counts as outside. Example: servers
    /// plus "../x" gives "../x" and is refused, while a name like "..x" stays inside.
    /// </summary>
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
