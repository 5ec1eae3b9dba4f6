/*
 * Wraps a sequence of NxSimpleValue under qValues in a plain backing field that is null until
 * assigned and is set without validation.
 */
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxAttributeExpressionValues : INxAttributeExpressionValues
    {
        private IEnumerable<NxSimpleValue> _values;

        [Newtonsoft.Json.JsonProperty("qValues")]
        public IEnumerable<NxSimpleValue> Values
        {
            get => _values;
            set => _values = value;
        }
    }
}
