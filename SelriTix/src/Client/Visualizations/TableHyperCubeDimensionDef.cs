/*
 * Table dimension definition whose qDef entry holds the table-specific inner definition. The
 * constructor creates a new object for it, so the qDef key is filled on every instance.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    // PropertiesFor is used because TableHyperCubeDimension is the layout for this type.
    [PropertiesFor("SelriTix.Client.Visualizations.TableHyperCubeDimension")]
    public class TableHyperCubeDimensionDef : HyperCubeDimensionDef, ITableHyperCubeDimensionDef
    {
        [JsonProperty("qDef")]
        public TableHyperCubeDimensionqDef Def { get => Get<TableHyperCubeDimensionqDef>("qDef"); set => Set("qDef", value); }

        public TableHyperCubeDimensionDef() 
        {
            Set("qDef", new TableHyperCubeDimensionqDef());
        }
    }
}
