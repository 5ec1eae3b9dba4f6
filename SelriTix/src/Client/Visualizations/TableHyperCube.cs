/*
 * Extends the computed visualization hypercube with table column widths and table-typed dimension
 * and measure info lists. All three entries start as empty sequences, so each key holds a sequence
 * on a fresh instance. It is the layout counterpart of TableHyperCubeDef.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Client.Visualizations
{
    [LayoutFor("SelriTix.Client.Visualizations.TableHyperCubeDef")]
    public class TableHyperCube : VisualizationHyperCube, ITableHyperCube
    {
        [JsonProperty("columnWidths")]
        public IEnumerable<int> ColumnWidths { get => Get<IEnumerable<int>>("columnWidths"); set => Set("columnWidths", value); }
        /// <summary>
        /// Virtual, so a subclass can override how dimension info is read or written while keeping
        /// the qDimensionInfo key.
        /// </summary>
        [JsonProperty("qDimensionInfo")]
        public virtual IEnumerable<TableHyperCubeDimensionq> DimensionInfo { get => Get<IEnumerable<TableHyperCubeDimensionq>>("qDimensionInfo"); set => Set("qDimensionInfo", value); }
        [JsonProperty("qMeasureInfo")]
        public virtual IEnumerable<TableHyperCubeMeasureq> MeasureInfo { get => Get<IEnumerable<TableHyperCubeMeasureq>>("qMeasureInfo"); set => Set("qMeasureInfo", value); }

        public TableHyperCube()
        {
            Set("columnWidths", Enumerable.Empty<int>());
            Set("qDimensionInfo", Enumerable.Empty<TableHyperCubeDimensionq>());
            Set("qMeasureInfo", Enumerable.Empty<TableHyperCubeMeasureq>());
        }
    }
}
