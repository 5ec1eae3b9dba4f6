/*
 * Response holder that pairs a sequence of BNF definitions, under qBnfDefs, with the hash string
 * under qBnfHash that comes back alongside them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GetBaseBNFResult : IGetBaseBNFResult
    {
        private IEnumerable<BNFDef> _bnfDefs;
        private string _bnfHash;

        [JsonProperty("qBnfDefs")]
        public IEnumerable<BNFDef> BnfDefs
        {
            get { return _bnfDefs; }
            set { _bnfDefs = value; }
        }

        [JsonProperty("qBnfHash")]
        public string BnfHash
        {
            get { return _bnfHash; }
            set { _bnfHash = value; }
        }
    }
}
