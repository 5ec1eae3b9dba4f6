/*
 * Describes one dimension entry as a definition and a view, with each attribute naming its
 * counterpart and both sides using the same four JSON names.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.DimensionObjectView")]
    public interface IDimensionObjectViewDef : IJsonObject
    {
        [JsonProperty(PropertyName = "title")]
        string Title { get; set; }
        [JsonProperty(PropertyName = "description")]
        string Description { get; set; }
        [JsonProperty(PropertyName = "tags")]
        string Tags { get; set; }
        [JsonProperty(PropertyName = "grouping")]
        string Grouping { get; set; }
    }


    [LayoutFor("SelriTix.Client.DimensionObjectViewDef")]
    public interface IDimensionObjectView : IJsonObject
    {
        [JsonProperty(PropertyName = "title")]
        string Title { get; set; }
        [JsonProperty(PropertyName = "description")]
        string Description { get; set; }
        /// <summary>
        /// Tags and grouping are plain strings in the definition but a string sequence and an
        /// NxGrpType value here, so the JSON under these two keys has a different shape on each
        /// side.
        /// </summary>
        [JsonProperty(PropertyName = "tags")]
        IEnumerable<string> Tags { get; set; }
        [JsonProperty(PropertyName = "grouping")]
        NxGrpType Grouping { get; set; }
    }
}
