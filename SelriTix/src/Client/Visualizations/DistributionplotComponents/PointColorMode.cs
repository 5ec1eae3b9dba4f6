#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.DistributionplotComponents
{
    /// <summary>
    /// Primary is the first member with no explicit number, so default(PointColorMode) is Primary,
    /// sent as "primary".
    /// </summary>
    public enum PointColorMode
    {
        /// <summary>
        /// Primary
        /// </summary>
        [SelriTix.Engine.QixName("primary")]
        Primary,
        /// <summary>
        /// By dimension
        /// </summary>
        [SelriTix.Engine.QixName("byDimension")]
        ByDimension,
        /// <summary>
        /// By expression
        /// </summary>
        [SelriTix.Engine.QixName("byExpression")]
        ByExpression
    }
}
