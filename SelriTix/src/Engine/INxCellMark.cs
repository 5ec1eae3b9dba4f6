using Newtonsoft.Json;
using System;

namespace SelriTix.Engine
{
    /// <summary>
    /// 
    /// Property Path
    /// Type : NxCellMark
    /// This structure expresses the connection between a cell and the used dimension. 
    /// </summary>
    [ValueClass()]
    public partial interface INxCellMark
    {

        /// <summary>
        /// Property for dimension index. 
        /// </summary>
        [JsonProperty("qDimIx")]
        int DimIx { get; set; }

        /// <summary>
        /// Property for element number.
        /// </summary>
        [JsonProperty("qElemNo")]
        int ElemNo { get; set; }

    }

}
