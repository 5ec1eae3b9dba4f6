/*
 * Holds a filter pane's properties: one child list definition, paired with FilterpaneLayout's
 * child list and seeded with a new default by the constructor.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Filterpane properties class.
    /// </summary>
    [PropertiesFor(typeof(FilterpaneLayout))]
    public class FilterpaneProperties : VisualizationBaseProperties, IFilterpaneProperties
    {
        /// <summary>
        /// Child list definition.
        /// </summary>
        [JsonProperty("qChildListDef")]
        public FilterpaneListboxObjectViewListDef ChildListDef
        {
            // With a non-blank ExtendsId, the definition comes from the extended object's
            // properties. The setter still writes only to the local store.
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<FilterpaneListboxObjectViewListDef>("qChildListDef") : ExtendsObject.Properties.As<FilterpaneProperties>().ChildListDef; }
            set { Set("qChildListDef", value); }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public FilterpaneProperties()
        {
            Set("qChildListDef", new FilterpaneListboxObjectViewListDef());
        }
    }
}
