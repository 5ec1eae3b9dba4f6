/*
 * An editor breakpoint given by buffer name, line index and enabled flag; bufferName and lineIx
 * keep lower-case JSON keys.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IEditorBreakpoint
{
    [JsonProperty("qbufferName")]
    string bufferName { get; set; }

    [JsonProperty("qlineIx")]
    int lineIx { get; set; }

    [JsonProperty("qEnabled")]
    bool Enabled { get; set; }
}
