/*
    This file was auto generated.
    SHA1 B1468ECEBE51FF690F10A34F85BAAF6358FC6C16
    Do not modify, changes will be lost
*/

using System.Dynamic;
using Newtonsoft.Json;
using SelriTix.Engine.Json;
using SelriTix.Engine.Communication.Exceptions;
using Newtonsoft.Json.Converters;

namespace SelriTix.Engine
{
    /// <summary>
    /// Properties counterpart to GenericBookmarkLayout. Values are held in the base store keyed by
    /// JSON name rather than in fields.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060")]
    [JsonObject]
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.GenericBookmarkLayout")]
    public class GenericBookmarkProperties : AbstractStructure, IGenericBookmarkProperties {
    
        /// <summary>
        /// Gets or sets qInfo.
        /// </summary>
        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get {
                return Get<NxInfo>("qInfo");
            }
            set
            {
                Set<NxInfo>("qInfo", value);
            }
        }

        /// <summary>
        /// Gets or sets qMetaDef. Metadata for the object.
        /// </summary>
        [JsonProperty("qMetaDef")]
        public NxMetaDef MetaDef
        {
            get {
                return Get<NxMetaDef>("qMetaDef");
            }
            set
            {
                Set<NxMetaDef>("qMetaDef", value);
            }
        }
    
        /// <summary>
        /// Gets or sets qIncludeVariables. Decides whether bookmark contains variables.
        /// </summary>
        [JsonProperty("qIncludeVariables")]
        public bool IncludeVariables
        {
            get {
                // The key must match the JsonProperty name above; a mismatch silently splits the
                // value across two entries.
                return Get<bool>("qIncludeVariables");
            }
            set
            {
                Set<bool>("qIncludeVariables", value);
            }
        }

        /// <summary>
        /// Gets or sets qDistinctValues. Decides if only distinct field values are stored in the bookmark.<br />
        /// False (default value): All non-distinct values are stored.<br />
        /// True: Only distinct values are stored.
        /// </summary>
        [JsonProperty("qDistinctValues")]
        public bool DistinctValues
        {
            get {
                return Get<bool>("qDistinctValues");
            }
            set
            {
                Set<bool>("qDistinctValues", value);
            }
        }
    
        /// <summary>
        /// Both flags are stored as false from construction, matching the documented default.
        /// Reading them before any assignment yields that stored false.
        /// </summary>
        public GenericBookmarkProperties() {
            Set<bool>("qIncludeVariables", false);
            // False keeps non-distinct values in the bookmark; set true to store distinct values
            // only.
            Set<bool>("qDistinctValues", false);
        }
    }//GenericBookmarkProperties
}
