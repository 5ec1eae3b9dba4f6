/*
 * Carries hypercube data as a list of NxDataPage items alongside axis data under qAxisData.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGetHyperCubeContinuousDataResult
    {
        [JsonProperty("qDataPages")]
        IEnumerable<NxDataPage> DataPages { get; set; }

        [JsonProperty("qAxisData")]
        NxAxisData AxisData{ get; set; }
    }
}
