/*
 * Wraps a sequence of CharRange values serialized as qRanges. The sequence starts as null rather
 * than empty, so readers must handle an unassigned list.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

using SelriTix.Utilities;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxHighlightRanges : INxHighlightRanges
    {
        private IEnumerable<CharRange> _ranges = null;

        [JsonProperty("qRanges")]
        public IEnumerable<CharRange> Ranges
        {
            get
            {
                return _ranges;
            }

            set
            {
                _ranges = value;
            }
        }
    }
}
