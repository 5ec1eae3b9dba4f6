/*
 * Holds one pivot page: the left and top dimension cell trees, a sequence of value-point arrays as
 * data, and a Rect area. All four live in plain fields with no seeding, so any collection a
 * payload omits stays null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public class NxPivotPage : INxPivotPage
{
    [JsonProperty("qLeft")]
    public IEnumerable<NxPivotDimensionCell> Left
    {
        get => _left;
        set => _left = value;
    }

    [JsonProperty("qTop")]
    public IEnumerable<NxPivotDimensionCell> Top
    {
        get => _top;
        set => _top = value;
    }

    [JsonProperty("qData")]
    public IEnumerable<ArrayOfNxValuePoint> Data
    {
        get => _data;
        set => _data = value;
    }

    [JsonProperty("qArea")]
    public Rect Area
    {
        get => _area;
        set => _area = value;
    }

    private IEnumerable<NxPivotDimensionCell> _left;

    private IEnumerable<NxPivotDimensionCell> _top;

    private IEnumerable<ArrayOfNxValuePoint> _data;

    private Rect _area;
}
