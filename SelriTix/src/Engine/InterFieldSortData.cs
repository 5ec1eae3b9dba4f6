/*
 * Pairs a name with a reversed flag, kept in plain backing fields and serialized as qName and
 * qReversed. A new instance has a null name and false.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public  class InterFieldSortData : IInterFieldSortData
    {
        private string _name;
        [JsonProperty("qName")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private bool _reversed;
        [JsonProperty("qReversed")]
        public bool Reversed
        {
            get { return _reversed; }
            set { _reversed = value; }
        }
    }
}
