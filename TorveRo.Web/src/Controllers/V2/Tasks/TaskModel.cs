/*
 * Describes a task in the shape used both as the create-or-replace request body and as the detail
 * response. Settings prefixed CreateFile_ apply to file output, and those prefixed Message_ apply
 * to the message. FromAddTaskArgs copies every one of its 23 properties one to one from an
 * AddTaskArgs. That mapping is the only place where detail results are turned into this model.
 */
using PdfSharpCore;
using TorveRo.Base.Domain.Commands;
using static TorveRo.Base.Domain.Commands.AddTaskArgs;


namespace TorveRo.Web.Controllers.V2.Tasks;

public class TaskModel
{
	public string TaskFile { get; set; }
	public string AppId { get; set; }
	public string CheckConditionExpression { get; set; }
	public bool? ClearSelection { get; set; }
	public string BookmarkId { get; set; }
	public string SelectionExpression { get; set; }
	public string SetVariableValue { get; set; }
	public string PluginVariable { get; set; }
	public string LoopField { get; set; }
	/// <summary>
	/// Unlike the other flags this is a plain bool, so an omitted value is false rather than null.
	/// </summary>
	public bool CreateFile { get; set; }
	public string CreateFile_ObjId { get; set; }
	/// <summary>
	/// CreateFileType is nested in AddTaskArgs and is reached unqualified through the using static
	/// directive.
	/// </summary>
	public CreateFileType? CreateFile_ObjType { get; set; }
	/// <summary>
	/// PageOrientation is the PdfSharpCore enum, which is why that namespace is imported.
	/// </summary>
	public PageOrientation? CreateFile_PdfOrientation { get; set; }
	public bool? CreateFile_MergeObjects { get; set; }
	public string CreateFile_ImageSize { get; set; }
	public string CreateFile_CssFile { get; set; }
	public string CreateFile_CustomizeHtml { get; set; }
	public int? CreateFile_Delay { get; set; }
	public string CreateFile_CopyFileTo { get; set; }
	public string Message { get; set; }
	public string Message_SendExpression { get; set; }
	public string Message_To { get; set; }
	public string Message_Subject { get; set; }

    /// <summary>
    /// A property added to the class must also be added here, or detail responses leave it at its
    /// default; a null argument throws NullReferenceException.
    /// </summary>
    public static TaskModel FromAddTaskArgs(AddTaskArgs addTaskArgs) => new TaskModel {
        TaskFile = addTaskArgs.TaskFile,
        AppId = addTaskArgs.AppId,
        CheckConditionExpression = addTaskArgs.CheckConditionExpression,
        ClearSelection = addTaskArgs.ClearSelection,
        BookmarkId = addTaskArgs.BookmarkId,
        SelectionExpression = addTaskArgs.SelectionExpression,
        SetVariableValue = addTaskArgs.SetVariableValue,
        PluginVariable = addTaskArgs.PluginVariable,
        LoopField = addTaskArgs.LoopField,
        CreateFile = addTaskArgs.CreateFile,
        CreateFile_ObjId = addTaskArgs.CreateFile_ObjId,
        CreateFile_ObjType = addTaskArgs.CreateFile_ObjType,
        CreateFile_PdfOrientation = addTaskArgs.CreateFile_PdfOrientation,
        CreateFile_MergeObjects = addTaskArgs.CreateFile_MergeObjects,
        CreateFile_ImageSize = addTaskArgs.CreateFile_ImageSize,
        CreateFile_CssFile = addTaskArgs.CreateFile_CssFile,
        CreateFile_CustomizeHtml = addTaskArgs.CreateFile_CustomizeHtml,
        CreateFile_Delay = addTaskArgs.CreateFile_Delay,
        CreateFile_CopyFileTo = addTaskArgs.CreateFile_CopyFileTo,
        Message = addTaskArgs.Message,
        Message_SendExpression = addTaskArgs.Message_SendExpression,
        Message_To = addTaskArgs.Message_To,
        Message_Subject = addTaskArgs.Message_Subject,
    };
}
