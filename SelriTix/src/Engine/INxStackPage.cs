/*
 * One page of stacked pivot cells under qData, together with a Rect under qArea.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxStackPage
    {
        [JsonProperty("qData")]
        IEnumerable<NxStackedPivotCell> Data { get; set; }

        [JsonProperty("qArea")]
        Rect Area { get; set; }
    }
}
