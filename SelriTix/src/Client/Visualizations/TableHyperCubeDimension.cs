using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    // LayoutFor is used because TableHyperCubeDimensionDef is the properties type for this type.
    [LayoutFor("SelriTix.Client.Visualizations.TableHyperCubeDimensionDef")]
    public class TableHyperCubeDimension : HyperCubeDimension, ITableHyperCubeDimension
    {
    }
}
