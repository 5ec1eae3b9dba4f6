/*
 * Layout-side counterpart of PivotTableHyperCubeDef, adding the columnWidths list to the generic
 * hypercube. The LayoutFor attribute names the definition type, and the constructor sets an empty
 * sequence so the property starts with no widths.
 */
#pragma warning disable 108

using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Client.Visualizations
{
    [LayoutFor("SelriTix.Client.Visualizations.PivotTableHyperCubeDef")]
    public class PivotTableHyperCube : VisualizationHyperCube, IPivotTableHyperCube
    {
        [JsonProperty("columnWidths")]
        public IEnumerable<int> ColumnWidths
        {
            get { return Get<IEnumerable<int>>("columnWidths"); }
            set { Set("columnWidths", value); }
        }

        public PivotTableHyperCube()
        {
            Set("columnWidths", Enumerable.Empty<int>());
        }
    }
}
