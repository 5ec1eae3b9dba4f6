namespace SelriTix.Engine
{
    using System;

    public class InvalidPropertyAccessException : InvalidCastException
    {
        /// <summary>
        /// The message gives the requested type before the earlier one, e.g. "qSize" accessed as
        /// System.String previously interpreted as SelriTix.Engine.Size. Null types throw when
        /// FullName is read.
        /// </summary>
        public InvalidPropertyAccessException(string propertyName, Type oType, Type tType) : base($"Property \"{propertyName}\" accessed as {tType.FullName} previously interpreted as {oType.FullName}.")
        {
        }
    }
}
