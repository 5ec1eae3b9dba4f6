/*
 * Carries an app with three lists of added entries: app objects, app internals and data segments.
 * Objects and internals use NxQrsAddedObject, and data segments use NxQrsAddedDataSegment, which
 * adds a metadata object string. Fields are plain and unseeded, so a list missing from a payload
 * stays null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public class NxQrsCreateResponse : INxQrsCreateResponse
{
    [JsonProperty("qApp")]
    public NxQrsApp App
    {
        get => _app;
        set => _app = value;
    }

    [JsonProperty("qAddedAppObjects")]
    public IEnumerable<NxQrsAddedObject> AddedAppObjects
    {
        get => _addedAppObjects;
        set => _addedAppObjects = value;
    }

    [JsonProperty("qAddedAppInternals")]
    public IEnumerable<NxQrsAddedObject> AddedAppInternals
    {
        get => _addedAppInternals;
        set => _addedAppInternals = value;
    }

    [JsonProperty("qAddedAppDataSegments")]
    public IEnumerable<NxQrsAddedDataSegment> AddedAppDataSegments
    {
        get => _addedAppDataSegments;
        set => _addedAppDataSegments = value;
    }

    private NxQrsApp _app;

    private IEnumerable<NxQrsAddedObject> _addedAppObjects;

    private IEnumerable<NxQrsAddedObject> _addedAppInternals;

    private IEnumerable<NxQrsAddedDataSegment> _addedAppDataSegments;
}
