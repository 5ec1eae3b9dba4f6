using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.MapComponents
{
	/// <summary>
	/// This has no LayoutFor or PropertiesFor pairing, and holds a list object instead of a
	/// hypercube.
	/// </summary>
	public interface IPolygonLayer : 
		SelriTix.Client.Visualizations.MapComponents.ILayer
		, SelriTix.Engine.IAbstractStructure
	{
		/// <summary>
		/// definition of map single dimension and expressions hyper cube
		/// </summary>
		[JsonProperty(PropertyName="qListObjectDef")]
		SelriTix.Client.Visualizations.MapComponents.MapListObjectDef ListObjectDef { get; set; }
	}
}
