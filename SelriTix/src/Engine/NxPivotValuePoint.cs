/*
 * Describes one pivot value point with a label, text, number, cell type, and attribute expression
 * and dimension values. Every accessor passes its JSON name as the key into the base class's keyed
 * store, so the key and the JsonProperty name must match.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public class NxPivotValuePoint : AbstractStructure, INxPivotValuePoint
{
    [JsonProperty("qLabel")]
    public string Label
    {
        get => Get<string>("qLabel");
        set => Set("qLabel", value);
    }

    [JsonProperty("qText")]
    public string Text
    {
        get => Get<string>("qText");
        set => Set("qText", value);
    }

    [JsonProperty("qNum")]
    public double Num
    {
        // Num is read through Get<double>, so its value before any assignment depends on how the
        // base class handles an unset key, not on this class.
        get => Get<double>("qNum");
        set => Set("qNum", value);
    }

    [JsonProperty("qType")]
    public NxDimCellType Type
    {
        get => Get<NxDimCellType>("qType");
        set => Set("qType", value);
    }

    [JsonProperty("qAttrExps")]
    public NxAttributeExpressionValues AttrExps
    {
        get => Get<NxAttributeExpressionValues>("qAttrExps");
        set => Set("qAttrExps", value);
    }

    [JsonProperty("qAttrDims")]
    public NxAttributeDimValues AttrDims
    {
        get => Get<NxAttributeDimValues>("qAttrDims");
        set => Set("qAttrDims", value);
    }
}
