/*
 * Represents one pivot dimension cell with display text, element number, numeric value, expand and
 * collapse flags, a cell type, Up and Down counts, attribute values and nested SubNodes. Every
 * value sits in a plain backing field rather than the keyed store, and nothing is seeded.
 * Reference members therefore stay null until they are assigned or deserialized.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public class NxPivotDimensionCell : INxPivotDimensionCell
{
    [JsonProperty("qText")]
    public string Text
    {
        get => _text;
        set => _text = value;
    }

    [JsonProperty("qElemNo")]
    public int ElemNo
    {
        get => _elemNo;
        set => _elemNo = value;
    }

    [JsonProperty("qValue")]
    public double Value
    {
        get => _value;
        set => _value = value;
    }

    [JsonProperty("qCanExpand")]
    public bool CanExpand
    {
        get => _canExpand;
        set => _canExpand = value;
    }

    [JsonProperty("qCanCollapse")]
    public bool CanCollapse
    {
        get => _canCollapse;
        set => _canCollapse = value;
    }

    [JsonProperty("qType")]
    public NxDimCellType Type
    {
        get => _type;
        set => _type = value;
    }

    [JsonProperty("qUp")]
    public int Up
    {
        get => _up;
        set => _up = value;
    }

    [JsonProperty("qDown")]
    public int Down
    {
        get => _down;
        set => _down = value;
    }

    /// <summary>
    /// SubNodes repeats this type, so each child is a full cell with its own SubNodes. Code walking
    /// the tree must recurse, and must handle a null list on any cell whose children were never
    /// set.
    /// </summary>
    [JsonProperty("qSubNodes")]
    public IEnumerable<NxPivotDimensionCell> SubNodes
    {
        get => _subNodes;
        set => _subNodes = value;
    }

    [JsonProperty("qAttrExps")]
    public NxAttributeExpressionValues AttrExps
    {
        get => _attrExps;
        set => _attrExps = value;
    }

    [JsonProperty("qAttrDims")]
    public NxAttributeDimValues AttrDims
    {
        get => _attrDims;
        set => _attrDims = value;
    }

    private string _text;

    private int _elemNo;

    private double _value;

    private bool _canExpand;

    private bool _canCollapse;

    private NxDimCellType _type;

    private int _up;

    private int _down;

    private IEnumerable<NxPivotDimensionCell> _subNodes;

    private NxAttributeExpressionValues _attrExps;

    private NxAttributeDimValues _attrDims;
}
