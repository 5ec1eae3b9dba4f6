/*
 * Wraps a sequence of NxSimpleDimValue under qValues in a plain backing field, which stays null
 * until assigned.
 */
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxAttributeDimValues : INxAttributeDimValues
    {
        private IEnumerable<NxSimpleDimValue> _values;

        [Newtonsoft.Json.JsonProperty("qValues")]
        public IEnumerable<NxSimpleDimValue> Values
        {
            get => _values;
            set => _values = value;
        }
    }
}
