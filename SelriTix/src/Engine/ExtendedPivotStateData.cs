using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// Extra pivot state restored with a bookmark. Both counts are bytes, 0 to 255. Condition
    /// strings are carried as plain text and are not parsed or checked here. Absent lists stay
    /// null.
    /// </summary>
    [ValueClass]
    public class ExtendedPivotStateData : IExtendedPivotStateData
    {
        /// <summary>
        /// Expression position
        /// </summary>
        [JsonProperty("qExpressionPosition")]
        public byte ExpressionPosition { get; set; }
        /// <summary>
        /// Number of left from expression dimensions
        /// </summary>
        [JsonProperty("qNumberOfLeftDimensions")]
        public byte NumberOfLeftDimensions { get; set; }
        /// <summary>
        /// Names of the dimension to reset state for those dimension on expression restoring
        /// </summary>
        [JsonProperty("qDimensionNames")]
        public IEnumerable<string> DimensionNames { get; set; }
        /// <summary>
        /// Dimension name to execute hypercube.resetstate only if condition is met. 
        /// Format is &lt; name to compare with &gt; &lt;operator&gt; &lt;value to compare&gt;. 
        /// e.g. qEnableConditions": [ "n1=2", "n2 &gt; 0" ] means if(n1=2, 
        /// 1, 0) on the client and if n2 &gt; 0 on the server is true to enable reset for a respective dimension
        /// </summary>
        [JsonProperty("qEnableConditions")]
        public IEnumerable<string> EnableConditions { get; set; }
    }
}
