#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.Picasso
{
	/// <summary>
	/// Defines what values that are set for the minimum and/or the maximum value on the measure axis.
	/// </summary>
	public enum MeasureAxisMinMax
	{
		/// <summary>
		/// MinMax means both bounds are set; Min or Max means only one.
		/// </summary>
		[SelriTix.Engine.QixName("min")]
		Min,
		[SelriTix.Engine.QixName("max")]
		Max,
		[SelriTix.Engine.QixName("minMax")]
		MinMax
	}
}
