/*
 * Carries a sequence of NxQrsConnection entries, serialized as qDataConnections, in a backing
 * field that stays null until it is assigned.
 */
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxConnectivityManagerGetResponse : INxConnectivityManagerGetResponse
    {
        private IEnumerable<NxQrsConnection> _dataConnections;

        [Newtonsoft.Json.JsonProperty("qDataConnections")]
        public IEnumerable<NxQrsConnection> DataConnections
        {
            get => _dataConnections;
            set => _dataConnections = value;
        }
    }
}
