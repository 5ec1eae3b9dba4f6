/*
 * Wraps a sequence of tree range selections in a plain backing field; with no constructor, Ranges
 * starts as null rather than empty.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxTreeMultiRangeSelectInfo : INxTreeMultiRangeSelectInfo
    {
        [JsonProperty("qRanges")]
        public IEnumerable<NxTreeRangeSelectInfo> Ranges
        {
            get => _ranges;
            set => _ranges = value;
        }
        private IEnumerable<NxTreeRangeSelectInfo> _ranges;
    }
}
