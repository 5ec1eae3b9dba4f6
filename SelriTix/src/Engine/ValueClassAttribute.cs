namespace SelriTix.Engine
{
    /// <summary>
    /// Attribute to Mark object as value class
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ValueClassAttribute : Attribute
    {
    }
}
