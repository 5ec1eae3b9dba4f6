/*
 * Gives an argument property its display name, description, layout and content type;
 * FieldAttributes reads only properties that carry it.
 */
namespace TorveRo.Base.Domain;

[AttributeUsage(AttributeTargets.Property)]
public class NameAttribute : Attribute
{
    public string Name;
    public string Description;
    public FieldLayout Layout;
    public FieldContentType ContentType;

    public NameAttribute(string name, string description, FieldLayout layout = FieldLayout.Default, FieldContentType type = FieldContentType.Default)
    {
        Name = name;
        Description = description;
        Layout = layout;
        ContentType = type;
    }
}
