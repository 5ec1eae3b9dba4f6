/*
 * Attaches text to a member: a given string, a type's full name, or an enum member's name.
 */
namespace TorveRo.Base.Domain;

public class ExtraInfoAttribute : Attribute
{
    public readonly string Info;

    public ExtraInfoAttribute(string info)
    {
        Info = info;
    }

    public ExtraInfoAttribute(Type type)
    {
        Info = type.FullName;
    }

    /// <summary>
    /// Info stays null when no member of enumType has the given int value.
    /// </summary>
    public ExtraInfoAttribute(Type enumType, int enumValue)
    {
        foreach (var enumItem in Enum.GetValues(enumType))
        {
            if ((int)enumItem == enumValue)
            {
                Info = enumItem.ToString();
                break;
            }
        }
    }
}
