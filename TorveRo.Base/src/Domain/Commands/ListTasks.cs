/*
 * Reads every AddTaskArgs config in the config folder through Runtime.FileUtils, maps each to a
 * TaskDto named by its file, and wraps the sequence in a ListTasksResult. The result's shell
 * printer then writes a two-column table of task file and AppId. Nothing is logged during
 * DoExecute itself; output appears only when the result is printed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Domain.Models;
using System.IO;

namespace TorveRo.Base.Domain.Commands
{
    /// <summary>
    /// Lists every AddTaskArgs file in the config folder as a TaskDto, copying the task fields one
    /// to one.
    /// </summary>
    public class ListTasks : BaseCommand<ListTasksResult, ListTasksArgs>
    {
        public override string CommandId => "listtasks";
        public override string Name => "List Tasks";
        public override string FullHelp => "List all tasks from config file";
        public override string Group => "Tasks";
        
        protected override ListTasksResult DoExecute(ListTasksArgs args)
        {
            // The Select is lazy, so the files are read each time Data is enumerated, not here.
            var tasks = Runtime.FileUtils.ReadFromDirectory<AddTaskArgs>(Runtime.Locale.ConfigFolder)
                .Select(i =>
                {
                    // Path.GetFileName keeps only the file name, so TaskFile holds no folder, and
                    // two tasks in different folders could show the same name.
                    return new TaskDto
                    {
                        TaskFile = Path.GetFileName(i.FilePath),
                        AppId = i.Data.AppId,
                        CheckConditionExpression = i.Data.CheckConditionExpression,
                        ClearSelection = i.Data.ClearSelection,
                        BookmarkId = i.Data.BookmarkId,
                        SelectionExpression = i.Data.SelectionExpression,
                        SetVariableValue = i.Data.SetVariableValue,
                        PluginVariable = i.Data.PluginVariable,
                        LoopField = i.Data.LoopField,
                        CreateFile = i.Data.CreateFile,
                        CreateFile_ObjId = i.Data.CreateFile_ObjId,
                        CreateFile_ObjType = i.Data.CreateFile_ObjType,
                        CreateFile_PdfOrientation = i.Data.CreateFile_PdfOrientation,
                        CreateFile_MergeObjects = i.Data.CreateFile_MergeObjects,
                        CreateFile_ImageSize = i.Data.CreateFile_ImageSize,
                        CreateFile_CssFile = i.Data.CreateFile_CssFile,
                        CreateFile_CustomizeHtml = i.Data.CreateFile_CustomizeHtml,
                        CreateFile_Delay = i.Data.CreateFile_Delay,
                        CreateFile_CopyFileTo = i.Data.CreateFile_CopyFileTo,
                        Message = i.Data.Message,
                        Message_SendExpression = i.Data.Message_SendExpression,
                        Message_To = i.Data.Message_To,
                        Message_Subject = i.Data.Message_Subject,
                    };
                });          

            // Data holds the query itself, so a directory with no matching files gives an empty
            // sequence, not null.
            return new ListTasksResult
            {
                Data = tasks
            };

        }
    }

    public class ListTasksResult : Return
    {
        public IEnumerable<TaskDto> Data { get; set; }

        internal override void PrintResultSucccessInShell(IAppLogger logger)
        {
            // The header widths of 20 and 45 match the row format below, so the columns line up.
            logger.Info($"{"Task File",-20} {"AppID",-45}");
            // The 80-dash rule is wider than a row, which takes 20 + 1 + 45 = 66 characters plus a
            // trailing space.
            logger.Info("".PadRight(80, '-'));
            // Enumerating Data here is the point where the config files are actually read; with no
            // tasks only the header and rule are printed.
            foreach (var task in Data)
            {
                // Padding then cutting keeps each column at a fixed width: a 50-character AppId
                // shows only its first 45 characters. A null TaskFile or AppId throws here.
                logger.Info($"{task.TaskFile.PadRight(20).Substring(0, 20),-20} {task.AppId.PadRight(45).Substring(0, 45),-45} ");
            }
        }
    }
    /// <summary>
    /// The command takes no input, so its argument type carries no fields.
    /// </summary>
    public class ListTasksArgs : Arguments { }
}
