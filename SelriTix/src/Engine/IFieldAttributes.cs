/*
 * Field attributes made of a FieldAttrType, the ints nDec and UseThou, and the strings Fmt, Dec
 * and Thou, each under its q-prefixed JSON key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IFieldAttributes
{
    [JsonProperty("qType")]
    FieldAttrType Type { get; set; }

    [JsonProperty("qnDec")]
    int nDec { get; set; }

    [JsonProperty("qUseThou")]
    int UseThou { get; set; }

    [JsonProperty("qFmt")]
    string Fmt { get; set; }

    [JsonProperty("qDec")]
    string Dec { get; set; }

    [JsonProperty("qThou")]
    string Thou { get; set; }
}
