/*
 * Defines a table object and a chain of paired JSON shapes that runs from the hypercube down to
 * each dimension and measure. The hypercube definition lists table-specific dimension and measure
 * definitions under qDimensions and qMeasures. The hypercube lists the matching info under
 * qDimensionInfo and qMeasureInfo, and both carry columnWidths as ints. Dimension shapes add
 * textAlign and representation, and measure shapes add textAlign.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    public interface ITable : IVisualizationBase
    {
        TableProperties Properties { get; set; }
        HyperCubePager HyperCubePager { get; }
        TableLayout Layout { get; }
        Task<TableProperties> GetPropertiesAsync();
        Task<TableLayout> GetLayoutAsync();
    }

    /// <summary>
    /// Links to TableHyperCube through PropertiesFor, and TableHyperCube links back through
    /// LayoutFor; new on each member hides any inherited member of the same name.
    /// </summary>
    [PropertiesFor(typeof(TableHyperCube))]
    public interface ITableHyperCubeDef : IVisualizationHyperCubeDef
    {
        [JsonProperty("columnWidths")]
        new IEnumerable<int> ColumnWidths { get; set; }
        [JsonProperty("qDimensions")]
        new IEnumerable<TableHyperCubeDimensionDef> Dimensions { get; set; }
        [JsonProperty("qMeasures")]
        new IEnumerable<TableHyperCubeMeasureDef> Measures { get; set; }
    }

    [LayoutFor(typeof(TableHyperCubeDef))]
    public interface ITableHyperCube : IVisualizationHyperCube
    {
        [JsonProperty("columnWidths")]
        new IEnumerable<int> ColumnWidths { get; set; }
        [JsonProperty("qDimensionInfo")]
        new IEnumerable<TableHyperCubeDimensionq> DimensionInfo { get; set; }
        [JsonProperty("qMeasureInfo")]
        new IEnumerable<TableHyperCubeMeasureq> MeasureInfo { get; set; }
    }

    /// <summary>
    /// Only narrows qDef to the table dimension definition type; the textAlign and representation
    /// settings live on that inner type.
    /// </summary>
    [PropertiesFor(typeof(TableHyperCubeDimension))]
    public interface ITableHyperCubeDimensionDef : IHyperCubeDimensionDef
    {
        [JsonProperty("qDef")]
        new TableHyperCubeDimensionqDef Def { get; set; }
    }

    /// <summary>
    /// Info side of a dimension, linked to TableHyperCubeDimensionqDef; its textAlign and
    /// representation are declared without new, unlike on that definition.
    /// </summary>
    [LayoutFor(typeof(TableHyperCubeDimensionqDef))]
    public interface ITableHyperCubeDimensionq : IHyperCubeDimensionq
    {
        [JsonProperty("textAlign")]
        TextAlignDimension TextAlign { get; set; }
        [JsonProperty("representation")]
        RepresentationDimension Representation { get; set; }
    }

    [PropertiesFor(typeof(TableHyperCubeDimensionq))]
    public interface ITableHyperCubeDimensionqDef : IHyperCubeDimensionqDef
    {
        [JsonProperty("textAlign")]
        new TextAlignDimension TextAlign { get; set; }
        [JsonProperty("representation")]
        new RepresentationDimension Representation { get; set; }
    }


    /// <summary>
    /// Mirrors the dimension definition for measures: qDef is narrowed to the table measure
    /// definition type, which carries textAlign.
    /// </summary>
    [PropertiesFor(typeof(TableHyperCubeMeasure))]
    public interface ITableHyperCubeMeasureDef : IHyperCubeMeasureDef
    {
        [JsonProperty("qDef")]
        new TableHyperCubeMeasureqDef Def { get; set; }
    }

    [LayoutFor(typeof(TableHyperCubeMeasureqDef))]
    public interface ITableHyperCubeMeasureq : IHyperCubeMeasureq
    {
        [JsonProperty("textAlign")]
        TextAlignMeasure TextAlign { get; set; }
    }

    [PropertiesFor(typeof(TableHyperCubeMeasureq))]
    public interface ITableHyperCubeMeasureqDef : IHyperCubeMeasureqDef
    {
        [JsonProperty("textAlign")]
        new TextAlignMeasure TextAlign { get; set; }
    }
}
