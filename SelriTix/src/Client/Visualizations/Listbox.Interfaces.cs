/*
 * Defines a list box object and three levels of paired JSON shapes: the box's properties and
 * layout, the list object definition and list object, and the dimension definition and dimension
 * info. At each level, the properties-side type names its layout counterpart through
 * PropertiesFor, and the layout side names it back through LayoutFor. Both dimension shapes add
 * the same autoSort and cId keys.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Unlike the hypercube-based charts in this namespace, this contract exposes a ListObjectPager
    /// rather than a HyperCubePager.
    /// </summary>
    public interface IListbox : IVisualizationBase
    {
        ListboxProperties Properties { get; set; }
        ListObjectPager ListObjectPager { get; }
        ListboxLayout Layout { get; }
        Task<ListboxProperties> GetPropertiesAsync();
        Task<ListboxLayout> GetLayoutAsync();
    }

    [PropertiesFor(typeof(ListboxLayout))]
    public interface IListboxProperties : IVisualizationBaseProperties
    {
        [JsonProperty("qListObjectDef")]
        ListboxListObjectDef ListObjectDef { get; set; }
    }

    [LayoutFor(typeof(ListboxProperties))]
    public interface IListboxLayout : IVisualizationBaseLayout
    {
        /// <summary>
        /// new hides any inherited ListObject, so the layout exposes the list box's own list object
        /// type under qListObject.
        /// </summary>
        [JsonProperty("qListObject")]
        new ListboxListObject ListObject { get; set; }
    }

    [PropertiesFor(typeof(ListboxListObject))]
    public interface IListboxListObjectDef : IListObjectDef
    {
        [JsonProperty("qDef")]
        ListboxListObjectDimensionDef Def { get; set; }
    }

    [LayoutFor(typeof(ListboxListObjectDef))]
    public interface IListboxListObject : IListObject
    {
        [JsonProperty("qDimensionInfo")]
        new ListboxListObjectDimension DimensionInfo { get; set; }
    }

    [PropertiesFor(typeof(ListboxListObjectDimension))]
    public interface IListboxListObjectDimensionDef : INxInlineDimensionDef
    {
        [JsonProperty("autoSort")]
        bool AutoSort { get; set; }
        [JsonProperty("cId")]
        string CId { get; set; }
    }

    [LayoutFor(typeof(ListboxListObjectDimensionDef))]
    public interface IListboxListObjectDimension : INxDimensionInfo
    {
        [JsonProperty("autoSort")]
        bool AutoSort { get; set; }
        [JsonProperty("cId")]
        string CId { get; set; }
    }
}
