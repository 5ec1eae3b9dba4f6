/*
 * A value class with a dimension name and two sequences, integers in ElemNo and Blobs in
 * ElemValues, each under a q-prefixed wire key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class PositionMark : IPositionMark
    {
        [JsonProperty("qDimName")]
        public string DimName { get; set; }

        [JsonProperty("qElemNo")]
        public IEnumerable<int> ElemNo { get; set; }

        [JsonProperty("qElemValues")]
        public IEnumerable<Blob> ElemValues { get; set; }
    }
}
