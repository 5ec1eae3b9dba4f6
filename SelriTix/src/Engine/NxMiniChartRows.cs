/*
 * A List of NxMiniChartCell, so Json.NET treats each row as a JSON array.
 */
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxMiniChartRows : List<NxMiniChartCell>, INxMiniChartRows
    {
    }
}
