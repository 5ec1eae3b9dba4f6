using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Lineage graph meta data
    /// </summary>
    [JsonObject]
    [ValueClass]
    public class LineageGraphMetaData : AbstractStructure, ILineageGraphMetaData
    {
    }
}
