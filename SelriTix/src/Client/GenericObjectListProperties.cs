namespace SelriTix.Client
{
    using Newtonsoft.Json;

    using SelriTix.Engine;

    /// <summary>
    /// Represents a class containing properties for a Generic Object List.
    /// </summary>
    [PropertiesFor(typeof(GenericObjectListLayout))]
    public class GenericObjectListProperties : GenericObjectProperties, IGenericObjectListProperties
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericObjectListProperties"/> class.
        /// </summary>
        public GenericObjectListProperties()
        {
        }
    }
}
