#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.Picasso
{
	/// <summary>
	/// Near is value 0, so an unassigned measure axis docks near.
	/// </summary>
	public enum MeasureAxisDock
	{
		/// <summary>
		/// Displays the measure axis at the top or at the left side of the chart
		/// </summary>
		[SelriTix.Engine.QixName("near")]
		Near,
		/// <summary>
		/// Displays the measure axis at the bottom or at the far right side of the chart
		/// </summary>
		[SelriTix.Engine.QixName("far")]
		Far
	}
}
