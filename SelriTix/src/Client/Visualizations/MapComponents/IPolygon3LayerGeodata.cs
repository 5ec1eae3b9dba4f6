/*
 * Holds only a qHyperCube of type VisualizationHyperCube, used as IPolygon3Layer.Geodata;
 * LayoutFor names Polygon3LayerGeodataDef.
 */
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.MapComponents
{
	[SelriTix.Engine.LayoutFor("SelriTix.Client.Visualizations.MapComponents.Polygon3LayerGeodataDef")]
	public interface IPolygon3LayerGeodata : 
		SelriTix.Engine.IAbstractStructure
	{
		[JsonProperty(PropertyName="qHyperCube")]
		SelriTix.Client.Visualizations.MapComponents.VisualizationHyperCube HyperCube { get; set; }
	}
}
