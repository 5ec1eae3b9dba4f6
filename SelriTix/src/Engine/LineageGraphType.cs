/*
 * Pairs each lineage graph level, from application down to column, plus all, with a short QixName
 * string.
 */
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    /// <summary>
    /// Enumerates the types of lineage graphs
    /// </summary>
    public enum LineageGraphType
    {
        [QixName("app")]
        LINEAGE_GRAPH_APPLICATION = 0,

        [QixName("dataset")]
        LINEAGE_GRAPH_DATASET = 1,

        [QixName("column")]
        LINEAGE_GRAPH_COLUMN = 2,

        [QixName("all")]
        LINEAGE_GRAPH_ALL = 3
    }
}
