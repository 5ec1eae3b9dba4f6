/*
 * Loads a task file saved by AddTask from the config folder and asks a Task built from it for its
 * messages. Path and existence failures log an error and return null without setting LastError. A
 * failure in GetMessages sets LastError without logging.
 */
using TorveRo.Base.Tasking;
using System;
using System.IO;

namespace TorveRo.Base.Domain.Commands;

public class RunTask : Plugins.BaseCommand<RunTaskReturn, RunTaskArgs>
{
    public override string CommandId => "runtask";
    public override string Name => "Run Task";
    public override string Group => "Tasks";
    public override string FullHelp => "Run / Tests a task file";
    public override bool NeedsServer => true;

    protected override RunTaskReturn DoExecute(RunTaskArgs args)
    {
        // Check Args
        var configFile = Path.Combine(Runtime.Locale.ConfigFolder, args.TaskFile);
        if (!IsInsideFolder(Runtime.Locale.ConfigFolder, configFile))
        {
            this.Runtime.Log.Error($"File {configFile} is outside the config folder!");
            return null;
        }
        if (! File.Exists(configFile))
        {
            this.Runtime.Log.Error($"File {configFile} not found!");
            return null;
        }


        // Reading the file and building the Task sit outside the try, so exceptions from them
        // reach the caller instead of LastError.
        var taskData = this.Runtime.FileUtils.ReadFromFile<AddTaskArgs>(configFile);
        var task = new Task(this.Runtime, taskData);

        try
        {
            var messages = task.GetMessages();
            return new RunTaskReturn { Messages = messages };
        }
        catch(Exception ex)
        {
            this.LastError = ex;
            return null;
        }
    }

    /// <summary>
    /// Same check as AddServer: a resolved path equal to the folder, above it or rooted elsewhere
    /// counts as outside.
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
