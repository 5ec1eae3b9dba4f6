/*
 * Bundles an app with four related lists (app objects, app internals, data connections and data
 * segments) in the keyed store. AppObjects and AppInternals share the NxQrsAppObject type and
 * differ only by key. NxQrsAppResponse has the same members and JSON names but uses plain fields.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public class NxQrsAppContainer : AbstractStructure, INxQrsAppContainer
{
    [JsonProperty("qApp")]
    public NxQrsApp App
    {
        get => Get<NxQrsApp>("qApp");
        set => Set("qApp", value);
    }

    [JsonProperty("qAppObjects")]
    public IEnumerable<NxQrsAppObject> AppObjects
    {
        get => Get<IEnumerable<NxQrsAppObject>>("qAppObjects");
        set => Set("qAppObjects", value);
    }

    [JsonProperty("qAppInternals")]
    public IEnumerable<NxQrsAppObject> AppInternals
    {
        get => Get<IEnumerable<NxQrsAppObject>>("qAppInternals");
        set => Set("qAppInternals", value);
    }

    [JsonProperty("qDataConnections")]
    public IEnumerable<NxQrsConnection> DataConnections
    {
        get => Get<IEnumerable<NxQrsConnection>>("qDataConnections");
        set => Set("qDataConnections", value);
    }

    [JsonProperty("qAppDataSegments")]
    public IEnumerable<NxQrsDatasegment> AppDataSegments
    {
        get => Get<IEnumerable<NxQrsDatasegment>>("qAppDataSegments");
        set => Set("qAppDataSegments", value);
    }

    /// <summary>
    /// All four lists are seeded with empty sequences, so a new container can be enumerated before
    /// anything is assigned. App is not seeded and returns whatever Get gives for an unset key.
    /// </summary>
    public NxQrsAppContainer()
    {
        Set("qAppObjects", Enumerable.Empty<NxQrsAppObject>());
        Set("qAppInternals", Enumerable.Empty<NxQrsAppObject>());
        Set("qDataConnections", Enumerable.Empty<NxQrsConnection>());
        Set("qAppDataSegments", Enumerable.Empty<NxQrsDatasegment>());
    }
}
