/*
 * Declares the JSON shape of a generic object's layout, with Newtonsoft's JsonProperty binding
 * each member to a q-prefixed key. LayoutFor names GenericObjectProperties by a string, so
 * renaming that type would leave the link pointing at the old name.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Base generic object layout
    /// </summary>
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.GenericObjectProperties")]
    public interface IGenericObjectLayout : IAbstractStructure
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qMeta")]
        NxMeta Meta { get; set; }

        [JsonProperty("qExtendsId")]
        string ExtendsId { get; set; }

        [JsonProperty("qHasSoftPatches")]
        bool HasSoftPatches { get; set; }

        [JsonProperty("qError")]
        NxLayoutErrors Error { get; set; }

        [JsonProperty("qSelectionInfo")]
        NxSelectionInfo SelectionInfo { get; set; }

        [JsonProperty("qStateName")]
        string StateName{ get; set; }
    }
}
