using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// A filter made of a filter type and a where-predicate string, which is sent as written.
    /// </summary>
    [ValueClass]
    public interface IFilterInfo
    {
        /// <summary>
        /// Gets or sets Type.
        /// </summary>
        [JsonProperty("qType")]
        FilterType Type { get; set; }
        /// <summary>
        /// Gets or sets WherePredicate.
        /// </summary>
        [JsonProperty("qWherePredicate")]
        string WherePredicate { get; set; }
    }
}
