/*
 * Label orientation choices for IDimensionAxis.Label; Auto is value 0, so it is
 * default(DimensionAxisLabel).
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.Picasso
{
	public enum DimensionAxisLabel
	{
		[SelriTix.Engine.QixName("auto")]
		Auto,
		[SelriTix.Engine.QixName("horizontal")]
		Horizontal,
		[SelriTix.Engine.QixName("tilted")]
		Tilted
	}
}
