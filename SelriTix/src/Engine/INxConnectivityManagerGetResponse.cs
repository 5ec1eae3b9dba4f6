using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// 
    /// Type : NxConnectivityManagerGetResponse
    /// Structure with all the qDataConnections that exist in the current app. 
    /// </summary>

    [ValueClass()]
    public partial interface INxConnectivityManagerGetResponse
    {
        /// <summary>
        /// Property containing the data connection structures for the apps. 
        /// </summary>
        [JsonProperty("qDataConnections")]
            IEnumerable<NxQrsConnection> DataConnections { get; set; }
    }
}
