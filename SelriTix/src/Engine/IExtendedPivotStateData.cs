/*
 * Extra pivot state: a byte expression position, a byte count of left dimensions, and dimension
 * names and enable conditions as string sequences.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IExtendedPivotStateData
{
    [JsonProperty("qExpressionPosition")]
    byte ExpressionPosition { get; set; }

    /// <summary>
    /// As a byte, this count cannot exceed 255.
    /// </summary>
    [JsonProperty("qNumberOfLeftDimensions")]
    byte NumberOfLeftDimensions { get; set; }

    [JsonProperty("qDimensionNames")]
    IEnumerable<string> DimensionNames { get; set; }

    [JsonProperty("qEnableConditions")]
    IEnumerable<string> EnableConditions { get; set; }
}
