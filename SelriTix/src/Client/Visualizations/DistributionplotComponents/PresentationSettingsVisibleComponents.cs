/*
 * Three display choices, each tagged with a lowercase QixName string such as "points_box" for
 * Points_box.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.DistributionplotComponents
{
    /// <summary>
    /// Members number 0 to 2 in declaration order, so Points_box, listed first, is value 0.
    /// </summary>
    public enum PresentationSettingsVisibleComponents
    {
        /// <summary>
        /// Box+points
        /// </summary>
        [SelriTix.Engine.QixName("points_box")]
        Points_box,
        /// <summary>
        /// Points
        /// </summary>
        [SelriTix.Engine.QixName("points")]
        Points,
        /// <summary>
        /// Box
        /// </summary>
        [SelriTix.Engine.QixName("box")]
        Box
    }
}
