/*
 * Table hypercube definition. It adds column widths plus table-typed dimension and measure
 * definitions to the base definition, each stored under its JSON key. The constructor seeds all
 * three with empty sequences. The columnWidths key is shared with TableHyperCube.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Client.Visualizations
{
    // PropertiesFor is used because the TableHyperCube is the layout for the TableHyperCubeDef.
    [PropertiesFor("SelriTix.Client.Visualizations.TableHyperCube")]
    public class TableHyperCubeDef : VisualizationHyperCubeDef, ITableHyperCubeDef
    {
        [JsonProperty("columnWidths")]
        public IEnumerable<int> ColumnWidths { get => Get<IEnumerable<int>>("columnWidths"); set => Set("columnWidths", value); }
        [JsonProperty("qDimensions")]
        public IEnumerable<TableHyperCubeDimensionDef> Dimensions { get => Get<IEnumerable<TableHyperCubeDimensionDef>>("qDimensions"); set => Set("qDimensions", value); }
        [JsonProperty("qMeasures")]
        public IEnumerable<TableHyperCubeMeasureDef> Measures { get => Get<IEnumerable<TableHyperCubeMeasureDef>>("qMeasures"); set => Set("qMeasures", value); }

        public TableHyperCubeDef() 
        {
            // Enumerable.Empty hands back a shared cached empty instance, so changes must assign a
            // whole new sequence through the setter.
            Set("columnWidths", Enumerable.Empty<int>());
            Set("qDimensions", Enumerable.Empty<TableHyperCubeDimensionDef>());
            Set("qMeasures", Enumerable.Empty<TableHyperCubeMeasureDef>());
        }
    }
}
