/*
 * Editable properties of a generic variable: name, comment, definition, number presentation,
 * bookmark inclusion, info and meta definition. Each value lives in the AbstractStructure store
 * under the key its JsonProperty names. PropertiesFor pairs this type with GenericVariableLayout.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    [JsonObject]
    [PropertiesFor(typeof(GenericVariableLayout))]
    public class GenericVariableProperties : AbstractStructure, IGenericVariableProperties
    {
        [JsonProperty("qInfo")] public NxInfo Info { get { return Get<NxInfo>("qInfo"); } set { Set("qInfo", value); } }

        [JsonProperty("qMetaDef")] public NxMetaDef MetaDef { get { return Get<NxMetaDef>("qMetaDef"); } set { Set("qMetaDef", value); } }

        [JsonProperty("qName")] public string Name { get { return Get<string>("qName"); } set { Set("qName", value); } }

        [JsonProperty("qComment")] public string Comment { get { return Get<string>("qComment"); } set { Set("qComment", value); } }

        [JsonProperty("qNumberPresentation")] public FieldAttributes NumberPresentation { get { return Get<FieldAttributes>("qNumberPresentation"); } set { Set("qNumberPresentation", value); } }
        
        [JsonProperty("qIncludeInBookmark")] public bool IncludeInBookmark { get { return Get<bool>("qIncludeInBookmark"); } set { Set("qIncludeInBookmark", value); } }

        [JsonProperty("qDefinition")] public string Definition { get { return Get<string>("qDefinition"); } set { Set("qDefinition", value); } }

        /// <summary>
        /// Writes qIncludeInBookmark as false at construction, so the store holds that key from the
        /// start instead of only after it is assigned.
        /// </summary>
        public GenericVariableProperties()
        {
            Set("qIncludeInBookmark", false);
        }
    }
}
