using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    // LayoutFor is used because TableHyperCubeMeasureDef is the properties type for this type.
    [LayoutFor("SelriTix.Client.Visualizations.TableHyperCubeMeasureDef")]
    public class TableHyperCubeMeasure : HyperCubeMeasure, ITableHyperCubeMeasure
    {
    }
}
