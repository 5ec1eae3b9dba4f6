/*
 * Pairs an exclude-list flag with a PositionMark, serialized as qExcludeList and qPos.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IExpansionData
{
    [JsonProperty("qExcludeList")]
    bool ExcludeList { get; set; }

    [JsonProperty("qPos")]
    PositionMark Pos { get; set; }
}
