/*
 * Declares a JSON-mapped contract that holds a list of NxTreeRangeSelectInfo items, serialized
 * under the qRanges key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxTreeMultiRangeSelectInfo
    {
        [JsonProperty("qRanges")]
        IEnumerable<NxTreeRangeSelectInfo> Ranges { get; set; }
    }
}
