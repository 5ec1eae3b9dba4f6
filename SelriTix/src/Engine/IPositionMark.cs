/*
 * Marks a position by a dimension name, a list of element numbers and a list of Blob element
 * values, serialized under qDimName, qElemNo and qElemValues.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IPositionMark
    {
        [JsonProperty("qDimName")]
        string DimName { get; set; }

        [JsonProperty("qElemNo")]
        IEnumerable<int> ElemNo { get; set; }

        [JsonProperty("qElemValues")]
        IEnumerable<Blob> ElemValues { get; set; }
    }
}
