/*
 * Names an app, nested under qApp, together with an object type string under qObjectType.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsAppObjectPrivileges:IAbstractStructure
    {
        [JsonProperty("qApp")]
        NxQrsApp App { get; set; }

        [JsonProperty("qObjectType")]
        string ObjectType { get; set; }
    }
}
