/*
 * Gives each of ten hypercube cell kinds a number from 0 to 9 and a single-letter QixName code.
 */
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    /// <summary>
    /// Enumerates the different types of cells in a hypercube.
    /// </summary>
    public enum NxDimCellType
    {
        [QixName("V")]
        NX_DIM_CELL_VALUE =     0,
        [QixName("E")]
        NX_DIM_CELL_EMPTY =     1,
        [QixName("N")]
        NX_DIM_CELL_NORMAL =    2,
        [QixName("T")]
        NX_DIM_CELL_TOTAL =     3,
        [QixName("O")]
        NX_DIM_CELL_OTHER =     4,
        [QixName("A")]
        NX_DIM_CELL_AGGR =      5,
        [QixName("P")]
        NX_DIM_CELL_PSEUDO =    6,
        [QixName("R")]
        NX_DIM_CELL_ROOT =      7,
        /// <summary>
        /// The null kind is coded U, not N, because NX_DIM_CELL_NORMAL already uses N.
        /// </summary>
        [QixName("U")]
        NX_DIM_CELL_NULL =      8,
        [QixName("G")]
        NX_DIM_CELL_GENERATED = 9
    }
}
