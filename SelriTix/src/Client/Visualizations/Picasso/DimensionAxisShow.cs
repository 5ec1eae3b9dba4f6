#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.Picasso
{
	/// <summary>
	/// Defines what details to display on the dimension axis.
	/// </summary>
	public enum DimensionAxisShow
	{
		/// <summary>
		/// All is value 0, so default(DimensionAxisShow) is All, not None.
		/// </summary>
		[SelriTix.Engine.QixName("all")]
		All,
		[SelriTix.Engine.QixName("labels")]
		Labels,
		[SelriTix.Engine.QixName("title")]
		Title,
		[SelriTix.Engine.QixName("none")]
		None
	}
}
