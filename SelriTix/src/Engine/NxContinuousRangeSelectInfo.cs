/*
 * Pairs a Range with a dimension index, serialized as qRange and qDimIx; the index defaults to
 * zero, and the Range field holds its type's default until it is set.
 */
using System;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxContinuousRangeSelectInfo : INxContinuousRangeSelectInfo
    {
        private Range _range;
        private int _dimIx;

        [Newtonsoft.Json.JsonProperty("qRange")]
        public Range Range
        {
            get => _range;
            set => _range = value;
        }

        [Newtonsoft.Json.JsonProperty("qDimIx")]
        public int DimIx
        {
            get => _dimIx;
            set => _dimIx = value;
        }
    }
}
