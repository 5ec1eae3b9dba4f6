/*
 * Reports one error as an error string, Line and LineEnd strings rather than numbers, an
 * ErrorDataCode and a ProgressMessage.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IErrorData
{
    [JsonProperty("qErrorString")]
    string ErrorString { get; set; }

    [JsonProperty("qLineEnd")]
    string LineEnd { get; set; }

    [JsonProperty("qLine")]
    string Line { get; set; }

    [JsonProperty("qErrorDataCode")]
    ErrorDataCode ErrorDataCode { get; set; }

    [JsonProperty("qMessage")]
    ProgressMessage Message { get; set; }
}
