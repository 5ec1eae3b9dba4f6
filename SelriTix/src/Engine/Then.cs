/*
 * An empty JSON value structure whose whole behavior comes from AbstractStructure.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class Then : AbstractStructure, IThen
    {
    }
}
