/*
 * Pairs a group's NxInfo with its active field definition string, keyed qInfo and qActiveFieldDef.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGroupState
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qActiveFieldDef")]
        string ActiveFieldDef { get; set; }
    }
}
