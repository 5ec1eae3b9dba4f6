namespace TorveRo.Base.Domain;

/// <summary>
/// How a UI shows an argument field (NameAttribute.Layout).
/// </summary>
public enum FieldLayout
{
    Default,
    SelectOne,
    SelectMany,
    FilePath,
    FolderPath,
    Password,
    OnOff,
    Expression,
    FieldSelections
}

/// <summary>
/// Where the values offered for an argument field come from (NameAttribute.ContentType).
/// </summary>
public enum FieldContentType
{
    Default,
    SimpleList,
    AppsList,
    BookmarkList,
    FieldList,
    ObjectList
}
