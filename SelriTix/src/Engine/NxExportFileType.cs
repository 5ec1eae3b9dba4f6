using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    /// <summary>
    /// Supported file formats for data export
    /// </summary>
    public enum NxExportFileType
    {
        /// <summary>
        /// Comma separated list
        /// </summary>
        [QixName("CSV_C")]
        EXPORT_CSV_C = 0,
        /// <summary>
        /// Tab separated list
        /// </summary>
        [QixName("CSV_T")]
        EXPORT_CSV_T = 1,
        /// <summary>
        /// Microsoft Excel version 2007/2010 (OOXML)
        /// </summary>
        [QixName("OOXML")]
        EXPORT_OOXML = 2,
        /// <summary>
        /// Apache Parquet
        /// </summary>
        [QixName("PARQUET")]
        EXPORT_PARQUET = 3
    }
}
