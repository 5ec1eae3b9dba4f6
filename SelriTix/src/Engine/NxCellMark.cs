/*
 * Marks a cell by a dimension index and an element number, both plain ints that default to zero
 * and are serialized as qDimIx and qElemNo.
 */
namespace SelriTix.Engine
{
    [ValueClass]
    public class NxCellMark : INxCellMark
    {
        private int _dimIx;
        private int _elemNo;

        [Newtonsoft.Json.JsonProperty("qDimIx")]
        public int DimIx
        {
            get => _dimIx;
            set => _dimIx = value;
        }

        [Newtonsoft.Json.JsonProperty("qElemNo")]
        public int ElemNo
        {
            get => _elemNo;
            set => _elemNo = value;
        }
    }
}
