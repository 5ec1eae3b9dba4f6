/*
 * Gathers one app and five change lists (objects, app internals, data connections, data segments
 * and static content) into a single request. Objects and app internals share NxQrsObjectOperation
 * and differ only by JSON name. The shown operation types pair an integer code with an item ID and
 * the item. Fields are plain and nothing is seeded, so an unassigned list is written as null under
 * Newtonsoft's default null handling.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public class NxQrsBulkRequest : INxQrsBulkRequest
{
    [JsonProperty("qApp")]
    public NxQrsApp App
    {
        get => _app;
        set => _app = value;
    }

    [JsonProperty("qChangedObjects")]
    public IEnumerable<NxQrsObjectOperation> ChangedObjects
    {
        get => _changedObjects;
        set => _changedObjects = value;
    }

    [JsonProperty("qChangedAppInternals")]
    public IEnumerable<NxQrsObjectOperation> ChangedAppInternals
    {
        get => _changedAppInternals;
        set => _changedAppInternals = value;
    }

    [JsonProperty("qChangedDataConnections")]
    public IEnumerable<NxQrsConnectionOperation> ChangedDataConnections
    {
        get => _changedDataConnections;
        set => _changedDataConnections = value;
    }

    [JsonProperty("qChangedAppDataSegments")]
    public IEnumerable<NxQrsAppDataSegmentOperation> ChangedAppDataSegments
    {
        get => _changedAppDataSegments;
        set => _changedAppDataSegments = value;
    }

    [JsonProperty("qChangedStaticContent")]
    public IEnumerable<NxQrsStaticContentOperation> ChangedStaticContent
    {
        get => _changedStaticContent;
        set => _changedStaticContent = value;
    }

    private NxQrsApp _app;

    private IEnumerable<NxQrsObjectOperation> _changedObjects;

    private IEnumerable<NxQrsObjectOperation> _changedAppInternals;

    private IEnumerable<NxQrsConnectionOperation> _changedDataConnections;

    private IEnumerable<NxQrsAppDataSegmentOperation> _changedAppDataSegments;

    private IEnumerable<NxQrsStaticContentOperation> _changedStaticContent;
}
