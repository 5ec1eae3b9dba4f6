using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    /// <summary>
    /// State of the memory used by fields for a data export
    /// </summary>
    public enum NxExportState
    {
        /// <summary>
        /// Export is possible but uses more memory
        /// </summary>
        [QixName("P")]
        EXPORT_POSSIBLE = 0,
        /// <summary>
        /// Export is not possible
        /// </summary>
        [QixName("A")]
        EXPORT_ALL = 1
    }
}
