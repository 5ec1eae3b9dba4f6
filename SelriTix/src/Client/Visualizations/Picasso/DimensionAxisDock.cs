#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.Picasso
{
	/// <summary>
	/// The wire names are shared with MeasureAxisDock, but the two are separate types, so convert
	/// between them explicitly.
	/// </summary>
	public enum DimensionAxisDock
	{
		/// <summary>
		/// Displays the dimension axis at the top or at the left side of the chart
		/// </summary>
		[SelriTix.Engine.QixName("near")]
		Near,
		/// <summary>
		/// Displays the dimension axis at the bottom or at the far right side of the chart
		/// </summary>
		[SelriTix.Engine.QixName("far")]
		Far
	}
}
