/*
 * Two bin modes, MaxCount and Size, tagged "maxCount" and "size"; IBinSettings.BinMode holds one
 * of them.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.HistogramComponents
{
    /// <summary>
    /// MaxCount is value 0, so default(BinMode) is MaxCount.
    /// </summary>
    public enum BinMode
    {
        /// <summary>
        /// Max count
        /// </summary>
        [SelriTix.Engine.QixName("maxCount")]
        MaxCount,
        /// <summary>
        /// Size
        /// </summary>
        [SelriTix.Engine.QixName("size")]
        Size
    }
}
