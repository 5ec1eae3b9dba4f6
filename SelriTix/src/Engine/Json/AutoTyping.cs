namespace SelriTix.Engine.Json
{
    /// <summary>
    /// Imported with "using static" by the generated entry classes; they use none of its members.
    /// </summary>
    public static class AutoTyping
    {
    }
}
