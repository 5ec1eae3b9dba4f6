/*
 * Arguments for an extended reload: an int mode, Partial and Debug flags, a reload id string, a
 * SkipStore flag and a long row limit.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IDoReloadExParams
{
    [JsonProperty("qMode")]
    int Mode { get; set; }

    [JsonProperty("qPartial")]
    bool Partial { get; set; }

    [JsonProperty("qDebug")]
    bool Debug { get; set; }

    [JsonProperty("qReloadId")]
    string ReloadId { get; set; }

    [JsonProperty("qSkipStore")]
    bool SkipStore { get; set; }

    [JsonProperty("qRowLimit")]
    long RowLimit { get; set; }
}
