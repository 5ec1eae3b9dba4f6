/*
 * Holds the inputs for the objects command: which apps to use, the action, the object types as a
 * bit set, and the folder used by import and export.
 */
namespace TorveRo.Base.Domain.Commands;

public class ObjectsArgs : Arguments
{
    [Name("App Ids", "Can be more the one if separeted by comma.", FieldLayout.SelectMany, FieldContentType.AppsList)]
    public string AppIds { get; set; }

    [Name("Action", "Action to execute")][EnumList(typeof(ActionEnum))]
    public ActionEnum Action { get; set; }

    [Name("Object type", "Object types to work with", FieldLayout.SelectMany)][EnumList(typeof(ObjectType))]
    public ObjectType Types { get; set; }

    /// <summary>
    /// For Import this is the root whose subfolders are read; for Export it is the parent of the
    /// per-app folder, or an existing file.
    /// </summary>
    [Name("Folder", "Needed to import/export action", layout: FieldLayout.FolderPath)]
    public string Folder { get; set; }
    
    public enum ActionEnum
    {
        List, Export, Import, Delete
    }

    /// <summary>
    /// Values are distinct powers of two so several can be OR-ed into Types and tested with
    /// HasFlag, e.g. 3 means AppInfo and Bookmark.
    /// </summary>
    public enum ObjectType
    {
        AppInfo      = 0x00000001, // 1
        Bookmark     = 0x00000002, // 2
        TableAndField= 0x00000004, // 4
        ChartObject  = 0x00000008, // 8
        Dimension    = 0x00000010, // 16
        Measure      = 0x00000020, // 32
        Visualization= 0x00000040, // 64
        Script       = 0x00000080, // 128
    }
}
