/*
 * Declares no properties of its own; PropertiesFor ties it to NxMeta.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [PropertiesFor(typeof(NxMeta))]
    public class NxMetaDef : AbstractStructure, INxMetaDef
    {
    }
}
