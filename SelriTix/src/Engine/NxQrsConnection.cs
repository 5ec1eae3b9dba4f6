/*
 * Describes a data connection tied to an app through its name, connect statement, type, username,
 * password, engine object ID, content hash, a LogOnType and custom properties, all in the keyed
 * store under their JSON names. It appears in the lists of NxQrsAppContainer and NxQrsAppResponse.
 * It is also the item that NxQrsConnectionOperation carries in a bulk request.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public class NxQrsConnection : AbstractStructure, INxQrsConnection
{
    /// <summary>
    /// App embeds a full NxQrsApp, so each serialized connection repeats that app's fields under
    /// qApp.
    /// </summary>
    [JsonProperty("qApp")]
    public NxQrsApp App
    {
        get => Get<NxQrsApp>("qApp");
        set => Set("qApp", value);
    }

    [JsonProperty("qID")]
    public string ID
    {
        get => Get<string>("qID");
        set => Set("qID", value);
    }

    [JsonProperty("qName")]
    public string Name
    {
        get => Get<string>("qName");
        set => Set("qName", value);
    }

    [JsonProperty("qConnectStatement")]
    public string ConnectStatement
    {
        get => Get<string>("qConnectStatement");
        set => Set("qConnectStatement", value);
    }

    [JsonProperty("qType")]
    public string Type
    {
        get => Get<string>("qType");
        set => Set("qType", value);
    }

    [JsonProperty("qUsername")]
    public string Username
    {
        get => Get<string>("qUsername");
        set => Set("qUsername", value);
    }

    [JsonProperty("qPassword")]
    public string Password
    {
        get => Get<string>("qPassword");
        set => Set("qPassword", value);
    }

    /// <summary>
    /// EngineObjectID and ID are stored under separate keys and are never synchronized here.
    /// </summary>
    [JsonProperty("qEngineObjectID")]
    public string EngineObjectID
    {
        get => Get<string>("qEngineObjectID");
        set => Set("qEngineObjectID", value);
    }

    [JsonProperty("qContentHash")]
    public string ContentHash
    {
        get => Get<string>("qContentHash");
        set => Set("qContentHash", value);
    }

    [JsonProperty("qLogOn")]
    public LogOnType LogOn
    {
        get => Get<LogOnType>("qLogOn");
        set => Set("qLogOn", value);
    }

    [JsonProperty("qCustomProperties")]
    public IEnumerable<NxCustomProperty> CustomProperties
    {
        get => Get<IEnumerable<NxCustomProperty>>("qCustomProperties");
        set => Set("qCustomProperties", value);
    }

    /// <summary>
    /// As in NxQrsApp, the constructor seeds qCustomProperties with an empty sequence, so the list
    /// can be enumerated before assignment. Every other key starts unset.
    /// </summary>
    public NxQrsConnection()
    {
        Set("qCustomProperties", Enumerable.Empty<NxCustomProperty>());
    }
}
