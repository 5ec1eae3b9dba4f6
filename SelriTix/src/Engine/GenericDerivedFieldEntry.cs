/*
    This file was auto generated.
    SHA1 B1468ECEBE51FF690F10A34F85BAAF6358FC6C16
    Do not modify, changes will be lost
*/

using System.Dynamic;
using Newtonsoft.Json;
using static SelriTix.Engine.Json.AutoTyping;
using SelriTix.Engine.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Properties and values for a derived field.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006")]
    [ValueClass]
    public class GenericDerivedFieldEntry : IGenericDerivedFieldEntry {
    
        /// <summary>
        /// Null until "qProperties" is deserialized or assigned. Note the type is the plural
        /// GenericDerivedFieldsProperties.
        /// </summary>
        private GenericDerivedFieldsProperties _properties = null;

        /// <summary>
        /// Gets or sets qProperties. Derived item properties.
        /// </summary>
        [JsonProperty("qProperties")]
        public GenericDerivedFieldsProperties Properties
        {
            get
            {
                return _properties;
            }
            set
            {
                _properties = value;
            }
        }
    
    }//GenericDerivedFieldEntry
}
