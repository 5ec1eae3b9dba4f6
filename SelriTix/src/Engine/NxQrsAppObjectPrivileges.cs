/*
 * Pairs an app with an object type string, stored in the keyed base-class store under qApp and
 * qObjectType.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public class NxQrsAppObjectPrivileges : AbstractStructure, INxQrsAppObjectPrivileges
{
    [JsonProperty("qApp")]
    public NxQrsApp App
    {
        get => Get<NxQrsApp>("qApp");
        set => Set("qApp", value);
    }

    [JsonProperty("qObjectType")]
    public string ObjectType
    {
        get => Get<string>("qObjectType");
        set => Set("qObjectType", value);
    }
}
