/*
 * Carries the same five members as NxQrsAppContainer under the same JSON names, but keeps them in
 * plain backing fields rather than the keyed store. No constructor seeds the lists, so any
 * collection a payload omits stays null instead of the container's empty sequence. Callers that
 * enumerate AppObjects or the other lists must expect null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public class NxQrsAppResponse : INxQrsAppResponse
{
    [JsonProperty("qApp")]
    public NxQrsApp App
    {
        get => _app;
        set => _app = value;
    }

    [JsonProperty("qAppObjects")]
    public IEnumerable<NxQrsAppObject> AppObjects
    {
        get => _appObjects;
        set => _appObjects = value;
    }

    [JsonProperty("qAppInternals")]
    public IEnumerable<NxQrsAppObject> AppInternals
    {
        get => _appInternals;
        set => _appInternals = value;
    }

    [JsonProperty("qDataConnections")]
    public IEnumerable<NxQrsConnection> DataConnections
    {
        get => _dataConnections;
        set => _dataConnections = value;
    }

    [JsonProperty("qAppDataSegments")]
    public IEnumerable<NxQrsDatasegment> AppDataSegments
    {
        get => _appDataSegments;
        set => _appDataSegments = value;
    }

    private NxQrsApp _app;

    private IEnumerable<NxQrsAppObject> _appObjects;

    private IEnumerable<NxQrsAppObject> _appInternals;

    private IEnumerable<NxQrsConnection> _dataConnections;

    private IEnumerable<NxQrsDatasegment> _appDataSegments;
}
