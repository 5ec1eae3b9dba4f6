/*
 * Holds a sequence of BoolArray values under the JSON name qDiscoupledVectors, stored in a plain
 * backing field that the setter fills without checks.
 */
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class MongoDataProps : IMongoDataProps
    {
        private IEnumerable<BoolArray> _discoupledVectors;

        [Newtonsoft.Json.JsonProperty("qDiscoupledVectors")]
        public IEnumerable<BoolArray> DiscoupledVectors
        {
            get => _discoupledVectors;
            set => _discoupledVectors = value;
        }
    }
}
