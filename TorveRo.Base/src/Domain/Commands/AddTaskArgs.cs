using PdfSharpCore;
using System;
using System.Drawing;

namespace TorveRo.Base.Domain.Commands;

/// <summary>
/// Saved settings for a task: the app, its selections and variables, the file to build and the
/// message to send.
/// </summary>
public class AddTaskArgs : Arguments
{
    /// <summary>
    /// Lists the enables file types tat can be generated from GarvovexSense objects.
    /// 
    /// <list type="bullet">
    /// <item>none: Create no file.</item>
    /// <item>xlsx: Excel (2007+) file format</item>
    /// <item>txt: Text data does not separate by delimeter.</item>
    /// <item>csv: Text data with ',' separating data delimeter.</item>
    /// <item>html: File with a html layout.</item>
    /// <item>png: Image representation of the object.</item>
    /// <item>pdf: PDF file to be able to send complete reports in only one file.</item>
    /// </list>
    /// </summary>
    public enum CreateFileType { none, xlsx, txt, csv, html, png, pdf }
    
    /// <summary>
    /// Used as file Configuration for a task.
    /// </summary>
    [Name("Task File", "Task Name. This name will be used as file name under 'config' folder",FieldLayout.FilePath)]
    [ExtraInfo(typeof(AddTaskArgs))]
    public string TaskFile { get; set; }

    /// <summary>
    /// AppId to be used to get data.
    /// </summary>
    [Name("App Id", "AppId to get data from", FieldLayout.SelectOne, FieldContentType.AppsList)]
    public string AppId { get; set; }

    [Name("Check Expression", "Garvovex Expression to Check if the task will run", FieldLayout.Expression)]
    public string CheckConditionExpression { get; set; }

    [Name("Clear Selection", "Especify whenether to clear current selection. Must return 'true' or 'false'",FieldLayout.OnOff)]
    public bool ClearSelection { get; set; }

    [Name("Bookmark Id", "Enter the Bookmakr Id if using a Bookmark", FieldLayout.SelectOne, FieldContentType.BookmarkList)]
    [ExtraInfo("app:AppId")]
    public string BookmarkId { get; set; }

    [Name("Selection Expression", "The expression used to make selection on data. Example: Field1=Value1\\tField2=Value2",FieldLayout.FieldSelections)]
    public string SelectionExpression { get; set; }

    [Name("Set Variable Value", "Sets a variable value. Use: vYear=2021 or ='vYear=' & year(today())", FieldLayout.Expression)]
    public string SetVariableValue { get; set; }

    [Name("Plugin Variable", "If a variable name is set, the variable will set according to the plugin that runs it." )]
    public string PluginVariable { get; set; }

    /// <summary>
    /// When set, the task loops over every value of this field.
    /// </summary>
    [Name("Loop Field", "Field to make loop for all values", FieldLayout.SelectOne, FieldContentType.FieldList)]
    [ExtraInfo("app:AppId")]
    public string LoopField { get; set; }


    [Name("Create File", "Especify whenether to create a file from a Garvovex Object", FieldLayout.OnOff)]
    public bool CreateFile { get; set; }

    [Name("Object Id", "Garvovex Object ID or Sheet ID, to generate file from", FieldLayout.SelectMany, FieldContentType.ObjectList)]
    [ExtraInfo("app:AppId")]
    public string CreateFile_ObjId { get; set; }

    [Name("Object File type", "File format of the file to be created", FieldLayout.SelectOne, FieldContentType.SimpleList)]
    [EnumList(typeof(CreateFileType))]
    public CreateFileType CreateFile_ObjType { get; set; }

    [Name("PDF Orientation", "PDF Orientation", FieldLayout.SelectOne, FieldContentType.SimpleList)]
    [EnumList(typeof(PageOrientation))]
    public PageOrientation CreateFile_PdfOrientation { get; set; }

    [Name("Merge Objects", "if true will try to merge all files into one. Usefull using PDF", FieldLayout.OnOff)]
    public bool CreateFile_MergeObjects { get; set; }

    /// <summary>
    /// Format is width "x" height, lowercase x only, for example "800x600".
    /// </summary>
    [Name("Image Size", "Leave blank for default, or use: 800x600")]
    public string CreateFile_ImageSize { get; set; }

    [Name("Css File", "Use only with 'html' object type, to format the html style")]
    [ExtraInfo("pattern:*.css")]
    public string CreateFile_CssFile { get; set; }

    [Name("Customize Html", "Compiled function name to treat HTML string")]
    public string CreateFile_CustomizeHtml { get; set; }

    /// <summary>
    /// Milliseconds to wait before the object is printed to a file.
    /// </summary>
    [Name("File delay", "Delay before 'print' the object into file. In miliseconds.")]
    public int CreateFile_Delay { get; set; }

    [Name("Copy File To", "Destination Folder to copy the files created. Leave blank for no action", FieldLayout.FolderPath)]
    public string CreateFile_CopyFileTo { get; set; }

    [Name("Message", "Body Message. To use a Garvovex Expression, starts with '='", FieldLayout.Expression)]
    public string Message { get; set; }

    [Name("Send Expression", "if returns 'true' will send the message.", FieldLayout.Expression)]
    public string Message_SendExpression { get; set; }

    [Name("To", "Send Message to. To use a Garvovex Expression, starts with '='", FieldLayout.Expression)]
    public string Message_To { get; set; }

    [Name("Message_Subject", "Message Subject. To use a Garvovex Expression, starts with '='", FieldLayout.Expression)]
    public string Message_Subject { get; set; }

    /// <summary>
    /// Gets the Image Size for Garvovex Object
    /// </summary>
    /// <returns></returns>
    public Size GetImageSize()
    {
        // Use a default Value
        var defSize = new Size(1368, 768);

        // IF empty
        if (string.IsNullOrEmpty(this.CreateFile_ImageSize)) return defSize;
        var sizes = this.CreateFile_ImageSize.Split('x');
        if (sizes.Length !=2) return defSize;
        // Non-numeric parts throw FormatException; "800 x 600" still parses because int.Parse
        // allows surrounding spaces.
        return new Size(int.Parse(sizes[0]), int.Parse(sizes[1]));
        
    }
}
