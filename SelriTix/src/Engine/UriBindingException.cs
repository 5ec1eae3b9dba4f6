namespace SelriTix.Engine
{
    /// <summary>
    /// Exception thrown when setting an uri to a qDocFileName during static binding of an object
    /// </summary>
    [Serializable]
    public class UriBindingException : Exception
    {
        /// <summary>
        /// Only code in this assembly can raise this exception.
        /// </summary>
        internal UriBindingException(string message) : base(message)
        {
        }
    }
}
