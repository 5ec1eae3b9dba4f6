/*
 * Has the same shape as the base BNF result: a list of BNF definitions plus a hash string, read
 * from qBnfDefs and qBnfHash.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGetExpressionBNFResult
    {
        [JsonProperty("qBnfDefs")]
        IEnumerable<BNFDef> BnfDefs { get; set; }

        [JsonProperty("qBnfHash")]
        string BnfHash { get; set; }
    }
}
