/*
 * Table measure definition whose qDef entry holds the table-specific inner measure definition. The
 * constructor seeds it with a new object, so the key is filled on every instance.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    // PropertiesFor is used because TableHyperCubeMeasure is the layout for this type.
    [PropertiesFor("SelriTix.Client.Visualizations.TableHyperCubeMeasure")]
    public class TableHyperCubeMeasureDef : HyperCubeMeasureDef, ITableHyperCubeMeasureDef
    {
        [JsonProperty("qDef")]
        public TableHyperCubeMeasureqDef Def { get => Get<TableHyperCubeMeasureqDef>("qDef"); set => Set("qDef", value); }

        public TableHyperCubeMeasureDef() 
        {
            Set("qDef", new TableHyperCubeMeasureqDef());
        }
    }
}
