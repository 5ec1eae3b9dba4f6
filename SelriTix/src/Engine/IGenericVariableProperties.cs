/*
 * Declares the JSON keys for a generic variable's properties, covering its name, comment,
 * definition, number presentation and bookmark inclusion. PropertiesFor names
 * GenericVariableLayout by a string, so renaming that type would leave this link pointing at the
 * old name. Its member keys line up with those on the layout only for qInfo.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    /// <summary>
    /// Properties of a generic variable.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.GenericVariableLayout")]
    public interface IGenericVariableProperties : IAbstractStructure
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qMetaDef")]
        NxMetaDef MetaDef { get; set; }

        [JsonProperty("qName")]
        string Name { get; set; }

        [JsonProperty("qComment")]
        string Comment { get; set; }

        [JsonProperty("qNumberPresentation")]
        FieldAttributes NumberPresentation { get; set; }

        [JsonProperty("qIncludeInBookmark")]
        bool IncludeInBookmark { get; set; }

        [JsonProperty("qDefinition")]
        string Definition { get; set; }
    }
}
