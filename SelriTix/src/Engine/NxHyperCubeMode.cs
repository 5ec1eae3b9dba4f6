using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    /// <summary>
    /// Enumerates the available modes of fetching data from a hypercube definition.
    /// Different cube modes will result in different HyperCube layouts, and should be used appropriately for different needs.
    /// </summary>
    public enum NxHypercubeMode
    {
        /// <summary>
        /// The straight table mode will not pivot on any dimensions, but rather show a straight 2d matrix of data.
        /// In tabular filter data this will create a table where all dimensions are put in columns, and all measures are put in rows.
        /// </summary>
        [QixName("S")]
        DATA_MODE_STRAIGHT = 0,
        /// <summary>
        /// The pivot table mode is the standard mode of fetching hypercube data from a table object and it will pivot on one dimension.
        /// In filter data would this create a table where one dimension is put in rows, and all other dimensions and measures are put in columns.
        /// </summary>
        [QixName("P")]
        DATA_MODE_PIVOT = 1,
        /// <summary>
        /// The stacked pivot table mode will pivot on one dimension, but all measures for such a dimension will be stacked together on a single row, in a table view.
        /// </summary>
        [QixName("K")]
        DATA_MODE_PIVOT_STACK = 2,
        /// <summary>
        /// The “ tree data ” table mode is deprecated.
        /// </summary>
        [QixName("T")]
        DATA_MODE_TREE = 3,
        /// <summary>
        /// The “ dynamic ” table mode is deprecated.
        /// </summary>
        [QixName("D")]
        DATA_MODE_DYNAMIC = 4
    }
}
