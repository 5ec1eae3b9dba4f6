/*
 * Response holder that pairs the BNF text, under qBnfStr, with the hash under qBnfHash; both
 * strings stay null until deserialised or set.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GetBaseBNFStringResult : IGetBaseBNFStringResult
    {
        private string _bnfStr;
        private string _bnfHash;

        [JsonProperty("qBnfStr")]
        public string BnfStr
        {
            get { return _bnfStr; }
            set { _bnfStr = value; }
        }

        [JsonProperty("qBnfHash")]
        public string BnfHash
        {
            get { return _bnfHash; }
            set { _bnfHash = value; }
        }
    }
}
