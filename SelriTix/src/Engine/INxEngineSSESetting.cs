using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Stores SSE settings that are stored in the UDS.
    /// </summary>
    [Newtonsoft.Json.JsonObjectAttribute()]
    [ValueClass()]
    public partial interface INxEngineSSESetting : IAbstractStructure
    {
        /// <summary>
        /// Property with Id.
        /// </summary>
        [JsonProperty("qid")]
        string id { get; set; }

        
        /// <summary>
        /// Property with name.
        /// </summary>
        [JsonProperty("qname")]
        string name { get; set; }

        /// <summary>
        /// Property with host.
        /// </summary>
        [JsonProperty("qhost")]
        string host { get; set; }

        /// <summary>
        /// Property with port.
        /// </summary>
        [JsonProperty("qport")]
        int port { get; set; }
        
        /// <summary>
        /// Property with certificate file path.
        /// </summary>
        [JsonProperty("qcertificateFilePath")]
        string certificateFilePath { get; set; }

        
        /// <summary>
        /// Property with priviliges.
        /// </summary>
        [JsonProperty("qprivileges")]
        IEnumerable<string> privileges { get; set; }

        /// <summary>
        /// Property with reconnect timeout.
        /// </summary>
        [JsonProperty("qreconnectTimeout")]
        int reconnectTimeout { get; set; }
        
        /// <summary>
        /// Property with request timeout.
        /// </summary>
        [JsonProperty("qrequestTimeout")]
        int requestTimeout { get; set; }
        
        /// <summary>
        /// Property determining if setting are from ini file. 
        /// </summary>
        [JsonProperty("qfromIni")]
        bool fromIni { get; set; }

    }





}
