using Newtonsoft.Json;
using System;

namespace SelriTix.Engine
{
    /// <summary>
    /// Property Path
    /// Type : NxDataAreaPage
    /// Has the area to fetch.
    /// </summary>
    [ValueClass()]
    public partial interface INxDataAreaPage
    {

        /// <summary>
        /// Property determing the value for the X-position.  
        /// </summary>
        [JsonProperty("qLeft")]
        double Left { get; set; }

        /// <summary>
        /// Property determing the value for the Y-position.  
        /// </summary>
        [JsonProperty("qTop")]
        double Top { get; set; }

        /// <summary>
        /// Property determing the width of the data area. 
        /// </summary>
        [JsonProperty("qWidth")]
        double Width { get; set; }

        /// <summary>
        /// Propery determing the height of the data area. 
        /// </summary>
        [JsonProperty("qHeight")]
        double Height { get; set; }

    }

}
