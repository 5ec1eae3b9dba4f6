/*
 * Layout of a table visualization: totals, scrolling and multiline settings plus the table
 * hypercube. Each is exposed as a typed property over its JSON key, and the constructor seeds all
 * four with new objects. It is paired by name with TableProperties.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    [LayoutFor("SelriTix.Client.Visualizations.TableProperties")]
    public class TableLayout : VisualizationBaseLayout, ITableLayout
    {
        [JsonProperty("totals")]
        public TableTotals Totals { get => Get<TableTotals>("totals"); set => Set("totals", value); }
        [JsonProperty("scrolling")]
        public TableScrolling Scrolling { get => Get<TableScrolling>("scrolling"); set => Set("scrolling", value); }
        [JsonProperty("multiline")]
        public TableMultiline Multiline { get => Get<TableMultiline>("multiline"); set => Set("multiline", value); }

        /// <summary>
        /// Typed as TableHyperCube rather than the base VisualizationHyperCube, so column widths
        /// and table dimension and measure info are reachable without a cast.
        /// </summary>
        [JsonProperty("qHyperCube")]
        public TableHyperCube HyperCube { get => Get<TableHyperCube>("qHyperCube"); set => Set("qHyperCube", value); }

        public TableLayout()
        {
            Set("totals", new TableTotals());
            Set("scrolling", new TableScrolling());
            Set("multiline", new TableMultiline());
            Set("qHyperCube", new TableHyperCube());
        }
    }
}
