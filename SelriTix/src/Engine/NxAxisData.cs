/*
 * Wraps a sequence of NxAxisTicks, serialized as qAxis, in a backing field that is null until set.
 */
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxAxisData : INxAxisData
    {
        private IEnumerable<NxAxisTicks> _axis;

        [Newtonsoft.Json.JsonProperty("qAxis")]
        public IEnumerable<NxAxisTicks> Axis
        {
            get => _axis;
            set => _axis = value;
        }
    }
}
