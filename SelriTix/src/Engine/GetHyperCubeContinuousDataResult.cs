/*
 * Response holder for continuous hypercube data: a sequence of data pages under qDataPages and the
 * axis data under qAxisData, each stored as given.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GetHyperCubeContinuousDataResult : IGetHyperCubeContinuousDataResult
    {
        private IEnumerable<NxDataPage> _dataPages;
        private NxAxisData _axisData;

        [JsonProperty("qDataPages")]
        public IEnumerable<NxDataPage> DataPages
        {
            get { return _dataPages; }
            set { _dataPages = value; }
        }

        [JsonProperty("qAxisData")]
        public NxAxisData AxisData
        {
            get { return _axisData; }
            set { _axisData = value; }
        }
    }
}
