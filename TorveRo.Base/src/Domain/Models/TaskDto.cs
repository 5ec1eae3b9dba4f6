using Newtonsoft.Json;
using PdfSharpCore;
using TorveRo.Base.Domain.Commands;

namespace TorveRo.Base.Domain.Models
{
    /// <summary>
    /// Task
    /// </summary>
    public record TaskDto
    {
        /// <summary>
        /// Task file path
        /// </summary>
        [JsonProperty("taskFile")]
        public string TaskFile { get; init; }

        /// <summary>
        /// Application id
        /// </summary>
        public string AppId { get; init; }

        /// <summary>
        /// Check condition expression
        /// </summary>
        public string CheckConditionExpression { get; init; }

        /// <summary>
        /// Clear selections
        /// </summary>
        public bool ClearSelection { get; init; }

        /// <summary>
        /// Bookmark id
        /// </summary>
        public string BookmarkId { get; init; }

        /// <summary>
        /// Selection expression
        /// </summary>
        public string SelectionExpression { get; init; }

        /// <summary>
        /// Set variable expression
        /// </summary>
        public string SetVariableValue { get; init; }

        /// <summary>
        /// Plugin variable expression
        /// </summary>
        public string PluginVariable { get; init; }

        /// <summary>
        /// Loop field
        /// </summary>
        public string LoopField { get; init; }

        /// <summary>
        /// Create file
        /// </summary>
        public bool CreateFile { get; init; }

        /// <summary>
        /// Create file object id
        /// </summary>
        public string CreateFile_ObjId { get; init; }

        /// <summary>
        /// Create file object type
        /// </summary>
        public AddTaskArgs.CreateFileType CreateFile_ObjType { get; init; }

        /// <summary>
        /// Create file PDF orientation
        /// </summary>
        public PageOrientation CreateFile_PdfOrientation { get; init; }

        /// <summary>
        /// Create file merge objects
        /// </summary>
        public bool CreateFile_MergeObjects { get; init; }

        /// <summary>
        /// Create file image size
        /// </summary>
        public string CreateFile_ImageSize { get; init; }

        /// <summary>
        /// Create file CSS file
        /// </summary>
        public string CreateFile_CssFile { get; init; }

        /// <summary>
        /// Create file Customize HTML
        /// </summary>
        public string CreateFile_CustomizeHtml { get; init; }

        /// <summary>
        /// Create file delay before screenshot
        /// </summary>
        public int CreateFile_Delay { get; init; }

        /// <summary>
        /// Create file copy file to
        /// </summary>
        public string CreateFile_CopyFileTo { get; init; }

        /// <summary>
        /// Message
        /// </summary>
        public string Message { get; init; }

        /// <summary>
        /// Message send expression
        /// </summary>
        public string Message_SendExpression { get; init; }

        /// <summary>
        /// Message to
        /// </summary>
        public string Message_To { get; init; }

        /// <summary>
        /// Message subject
        /// </summary>
        public string Message_Subject { get; init; }
    }
}
