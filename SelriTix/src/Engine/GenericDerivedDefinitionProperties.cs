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
    /// Field-backed value holder, unlike the store-backed bookmark properties. All three members
    /// default to null, and nothing is seeded by a constructor.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006")]
    [ValueClass]
    public class GenericDerivedDefinitionProperties : IGenericDerivedDefinitionProperties {
    
        /// <summary>
        /// Stays null unless "qInfo" is supplied; no default info object is created.
        /// </summary>
        private NxInfo _info = null;

        /// <summary>
        /// Holds the derived definition as received; it is never validated here.
        /// </summary>
        private NxDerivedDefinition _derivedDefinition = null;

        private NxMetaDef _metaDef = null;

        /// <summary>
        /// Gets or sets qInfo.
        /// </summary>
        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get
            {
                return _info;
            }
            set
            {
                _info = value;
            }
        }

        /// <summary>
        /// Gets or sets qDerivedDefinition.
        /// </summary>
        [JsonProperty("qDerivedDefinition")]
        public NxDerivedDefinition DerivedDefinition
        {
            get
            {
                return _derivedDefinition;
            }
            set
            {
                _derivedDefinition = value;
            }
        }

        /// <summary>
        /// Gets or sets qMetaDef.
        /// </summary>
        [JsonProperty("qMetaDef")]
        public NxMetaDef MetaDef
        {
            get
            {
                return _metaDef;
            }
            set
            {
                _metaDef = value;
            }
        }
    
    }//GenericDerivedDefinitionProperties
}
