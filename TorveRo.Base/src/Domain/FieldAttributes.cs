/*
 * Reads the field metadata declared on an argument type's properties by reflection.
 * GetFieldAttributes keeps only the public properties marked with NameAttribute and hands them to
 * ReadFromProperties. For each property, ReadFromProperties builds one FieldAttributes holding the
 * property name, its NameAttribute, all of its ListAttribute items and any EnumListAttribute or
 * ExtraInfoAttribute.
 */
namespace TorveRo.Base.Domain;

public class FieldAttributes
{
    /// <summary>
    /// The constructor is private, so instances come only from GetFieldAttributes.
    /// </summary>
    private FieldAttributes()
    {
    }

    public string FieldName { get; set; }
    public NameAttribute Name { get; set; }
    public List<ListAttribute> List { get; set; } = new();
    public EnumListAttribute? EnumList { get; set; }
    public ExtraInfoAttribute? ExtraInfo { get; set; }

    public static List<FieldAttributes> GetFieldAttributes(Type argumentsType)
    {
        var propertyInfos = argumentsType.GetProperties().Where(prop => prop.IsDefined(typeof(NameAttribute), false));

        return ReadFromProperties(propertyInfos);
    }

    private static List<FieldAttributes> ReadFromProperties(IEnumerable<System.Reflection.PropertyInfo> properties)
    {
        // The output order follows the order in which reflection returns the properties.
        var propertyAttributes = new List<FieldAttributes>();

        foreach (var prop in properties)
        {
            var propertyAttribute = new FieldAttributes() { FieldName = prop.Name };

            foreach (var attribute in prop.GetCustomAttributes(true))
            {
                // Exact type comparison, so subclasses of these attributes are ignored. Repeated
                // ListAttribute entries are all kept, one per list item.
                if (attribute.GetType() == typeof(NameAttribute))
                {
                    propertyAttribute.Name = attribute as NameAttribute;
                }
                else if (attribute.GetType() == typeof(ListAttribute))
                {
                    propertyAttribute.List.Add(attribute as ListAttribute);
                }
                else if (attribute.GetType() == typeof(EnumListAttribute))
                {
                    propertyAttribute.EnumList = attribute as EnumListAttribute;
                }
                else if (attribute.GetType() == typeof(ExtraInfoAttribute))
                {
                    propertyAttribute.ExtraInfo = attribute as ExtraInfoAttribute;
                }
            }

            // An enum-backed field still at FieldLayout.Default is switched to SelectOne, while an
            // explicitly chosen layout is kept.
            if (propertyAttribute.EnumList != null)
            {
                if (propertyAttribute.Name.Layout == FieldLayout.Default)
                {
                    propertyAttribute.Name.Layout = FieldLayout.SelectOne;
                }
            }

            propertyAttributes.Add(propertyAttribute);
        }

        return propertyAttributes;
    }
}
