/*
 * Values of ILayer.Type: Polygon (0, "polygon") and Point (1, "point").
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.MapComponents
{
	public enum LayerType
	{
		[SelriTix.Engine.QixName("polygon")]
		Polygon,
		[SelriTix.Engine.QixName("point")]
		Point
	}
}
