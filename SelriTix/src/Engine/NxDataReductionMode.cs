using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    /// <summary>
    /// Enumerates the available methods of reducing the number of data points used in the visualization of a hypercube.
    /// This may be used to boost performance for charts and improve readability of the resulting visualisation.
    /// </summary>
    public enum NxDataReductionMode
    {
        /// <summary>
        /// Codes are short and case-sensitive on the wire; "N" here is unrelated to "N" in other
        /// enums.
        /// </summary>
        [QixName("N")]
        DATA_REDUCTION_NONE = 0,
        [QixName("D1")]
        DATA_REDUCTION_ONEDIM = 1,
        [QixName("S")]
        DATA_REDUCTION_SCATTERED = 2,
        [QixName("C")]
        DATA_REDUCTION_CLUSTERED = 3,
        /// <summary>
        /// Two letters, so it must not be cut down to the one-letter "S" of the scattered mode.
        /// </summary>
        [QixName("ST")]
        DATA_REDUCTION_STACKED = 4
    }

}
