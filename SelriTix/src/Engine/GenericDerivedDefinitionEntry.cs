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
    /// Properties and values for a derived definition.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006")]
    [ValueClass]
    public class GenericDerivedDefinitionEntry : IGenericDerivedDefinitionEntry {
    
        /// <summary>
        /// Null until "qProperties" is deserialized or assigned; callers must check before reading
        /// nested values.
        /// </summary>
        private GenericDerivedDefinitionProperties _properties = null;

        /// <summary>
        /// Gets or sets qProperties. Derived definition properties.
        /// </summary>
        [JsonProperty("qProperties")]
        public GenericDerivedDefinitionProperties Properties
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
    
    }//GenericDerivedDefinitionEntry
}
