/*
 * Pairs a Range with a measure index and a dimension index in plain backing fields. Without a
 * constructor, an index that is never supplied stays 0, which cannot be told apart from an
 * explicit 0.
 */
using System;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxTreeRangeSelectInfo : INxTreeRangeSelectInfo
    {
        [JsonProperty("qRange")]
        public Range Range
        {
            get => _range;
            set => _range = value;
        }
        private Range _range;

        [JsonProperty("qMeasureIx")]
        public int MeasureIx
        {
            get => _measureIx;
            set => _measureIx = value;
        }
        private int _measureIx;

        [JsonProperty("qDimensionIx")]
        public int DimensionIx
        {
            get => _dimensionIx;
            set => _dimensionIx = value;
        }
        private int _dimensionIx;
    }
}
