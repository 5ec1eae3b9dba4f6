/*
 * Saves the given task arguments as a file under the runtime's config folder, where RunTask later
 * reads them back as AddTaskArgs. The path check and error handling match AddServer. A path
 * outside the folder, an empty name that resolves to the folder itself, or a write failure is
 * logged, stored in LastError and returns null.
 */
using TorveRo.Base.Domain.Plugins;
using System;
using System.IO;

namespace TorveRo.Base.Domain.Commands;

public class AddTask : BaseCommand<AddTaskReturn, AddTaskArgs>
{
    public override string CommandId => "addtask";
    public override string Name => "Add Task";
    public override string Group => "Tasks";
    public override string FullHelp => "Creates a task to identify what and to whom send Messages";
    public override bool NeedsServer => false;

    protected override AddTaskReturn DoExecute(AddTaskArgs args)
    {
        // TaskFile is used as given, with no extension added, so RunTask must be handed the same
        // name.
        var configFile = Path.Combine(Runtime.Locale.ConfigFolder, args.TaskFile);
        try
        {
            if (!IsInsideFolder(Runtime.Locale.ConfigFolder, configFile))
                throw new UnauthorizedAccessException($"File {configFile} is outside the config folder");
            this.Runtime.FileUtils.WriteToFile(configFile, args);
        }
        catch(Exception ex)
        {
            this.Runtime.Log.Info($"Error writing file: {configFile} - {ex.Message}");
            this.LastError = ex;
            return null;
        }

        this.Runtime.Log.Info($"Task Config file {configFile} written");
        return new AddTaskReturn { FileFullPath = configFile };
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
