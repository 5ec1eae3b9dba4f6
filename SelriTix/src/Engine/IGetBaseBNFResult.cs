/*
 * Carries a list of BNF definitions and a hash string, read from qBnfDefs and qBnfHash.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGetBaseBNFResult
    {
        [JsonProperty("qBnfDefs")]
        IEnumerable<BNFDef> BnfDefs { get; set; }

        [JsonProperty("qBnfHash")]
        string BnfHash { get; set; }
    }
}
