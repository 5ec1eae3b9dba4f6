/*
 * Numbers seven interaction kinds, from IT_MSGBOX as 0 through IT_USERNAME as 6.
 */
namespace SelriTix.Engine
{
    public enum InteractType
    {
        IT_MSGBOX = 0,
        IT_SCRIPTLINE = 1,
        IT_BREAK = 2,
        IT_INPUT = 3,
        IT_END = 4,
        IT_PASSWD = 5,
        IT_USERNAME = 6,
    }
}
