/*
 * Two choices, Off and Dimension, each tagged with a QixName string; lacking explicit values, they
 * number 0 and 1 in declaration order.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.DistributionplotComponents
{
    public enum PointColorUseBaseColors
    {
        /// <summary>
        /// Off
        /// </summary>
        [SelriTix.Engine.QixName("off")]
        Off,
        /// <summary>
        /// Dimension
        /// </summary>
        [SelriTix.Engine.QixName("dimension")]
        Dimension
    }
}
