using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// 
    /// Type : NxFieldResourceId
    /// 
    /// </summary>
    [ValueClass()]
    public partial interface INxFieldResourceId
    {

        /// <summary>
        /// Property containing the field name.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Property containing the internal ID of a specific field. Empty if the field is stored in multiple data blocks. 
        /// </summary>
        [JsonProperty("qResourceIds")]
        IEnumerable<NxFieldTableResourceId>ResourceIds { get; set; }



    }


}
