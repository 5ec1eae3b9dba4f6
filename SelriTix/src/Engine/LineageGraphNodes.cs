using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Lineage graph nodes by identifier
    /// </summary>
    [JsonObject]
    [ValueClass]
    public class LineageGraphNodes : AbstractStructure, ILineageGraphNodes
    {
    }
}
