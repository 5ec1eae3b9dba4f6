/*
 * Pairs the pivot table's hypercube definition with its hypercube through PropertiesFor and
 * LayoutFor; each redeclares columnWidths as a sequence of ints, using new to hide any inherited
 * ColumnWidths.
 */
using SelriTix.Engine;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Client.Visualizations
{
    [PropertiesFor(typeof(PivotTableHyperCube))]
    public interface IPivotTableHyperCubeDef : IVisualizationHyperCubeDef
    {
        [JsonProperty("columnWidths")]
        new IEnumerable<int> ColumnWidths { get; set; }
    }

    [LayoutFor(typeof(PivotTableHyperCubeDef))]
    public interface IPivotTableHyperCube : IVisualizationHyperCube
    {
        [JsonProperty("columnWidths")]
        new IEnumerable<int> ColumnWidths { get; set; }
    }
}
