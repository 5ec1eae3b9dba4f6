/*
 * Inputs for the script command: the app, one of three actions, the script file and an optional
 * log folder.
 */
namespace TorveRo.Base.Domain.Commands;

public class ScriptArgs : Arguments
{
    public enum ScriptActionEnum { Encrypt, Reload, Restore };



    [Name("App Id", "App Id", FieldLayout.SelectOne, FieldContentType.AppsList)]
    public string AppId { get; set; }

    [Name("Action", "What to do with the script", FieldLayout.SelectOne)]
    [EnumList(typeof(ScriptActionEnum))]
    public ScriptActionEnum Action { get; set; }

    /// <summary>
    /// Left empty, Script derives the name from the app id.
    /// </summary>
    [Name("File", "File used to store encrypted script")]
    public string File { get; set; }

    [Name("Script Log Folder", "Garvovex Sense Server folder that contains the script log.")]
    public string ScriptLogFolder { get; set; }

}
