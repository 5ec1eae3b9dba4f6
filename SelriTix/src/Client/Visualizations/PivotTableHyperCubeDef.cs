/*
 * Extends the generic hypercube definition with a list of integer column widths for pivot tables.
 * It is paired by attribute with PivotTableHyperCube, which carries the same columnWidths key, and
 * the constructor starts the list empty.
 */
#pragma warning disable 1591

using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Client.Visualizations
{
    [PropertiesFor("SelriTix.Client.Visualizations.PivotTableHyperCube")]
    public class PivotTableHyperCubeDef : VisualizationHyperCubeDef, IPivotTableHyperCubeDef
    {
        [JsonProperty("columnWidths")]
        public IEnumerable<int> ColumnWidths
        {
            get { return Get<IEnumerable<int>>("columnWidths"); }
            set { Set("columnWidths", value); }
        }

        public PivotTableHyperCubeDef()
        {
            Set("columnWidths", Enumerable.Empty<int>());
        }
    }
}
