/*
 * Holds a table visualization's settings (hypercube definition, totals, scrolling and multiline
 * options) in the base properties store, each under its JSON name. Every getter reads the local
 * value only while ExtendsId is null, empty or whitespace. Otherwise it returns the same member
 * from the extended object's properties viewed as TableProperties, and that object may in turn
 * follow its own ExtendsId. Setters always write locally.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// The layout type is named by a full name string, so the compiler does not catch a rename of
    /// TableLayout.
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.TableLayout")]
    public class TableProperties : VisualizationBaseProperties, ITableProperties
    {
        [JsonProperty("qHyperCubeDef")]
        public TableHyperCubeDef HyperCubeDef
        {
            get
            {
                // While ExtendsId is set, a value stored through the setter stays in the local
                // store but is not returned; the extended object's hypercube definition is
                // returned instead.
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<TableHyperCubeDef>("qHyperCubeDef") : this.ExtendsObject.Properties.As<TableProperties>().HyperCubeDef;
            }
            set
            {
                Set("qHyperCubeDef", value);
            }
        }

        [JsonProperty("totals")]
        public Components.TableTotals Totals
        {
            get
            {
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<Components.TableTotals>("totals") : this.ExtendsObject.Properties.As<TableProperties>().Totals;
            }
            set
            {
                Set("totals", value);
            }
        }

        [JsonProperty("scrolling")]
        public Components.TableScrolling Scrolling
        {
            get
            {
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<Components.TableScrolling>("scrolling") : this.ExtendsObject.Properties.As<TableProperties>().Scrolling;
            }
            set
            {
                Set("scrolling", value);
            }
        }

        [JsonProperty("multiline")]
        public Components.TableMultiline Multiline
        {
            get
            {
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<Components.TableMultiline>("multiline") : this.ExtendsObject.Properties.As<TableProperties>().Multiline;
            }
            set
            {
                Set("multiline", value);
            }
        }
        /// <summary>
        /// Seeds all four keys with fresh instances, so each getter has a stored component before
        /// any engine data is applied.
        /// </summary>
        public TableProperties()
        {
            Set("qHyperCubeDef", new TableHyperCubeDef());
            Set("totals", new Components.TableTotals());
            Set("scrolling", new Components.TableScrolling());
            Set("multiline", new Components.TableMultiline());
        }
    }
}
