/*
 * Definition twin of IPolygon3LayerGeodata, holding a single VisualizationHyperCubeDef under
 * qHyperCubeDef; PropertiesFor names Polygon3LayerGeodata.
 */
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.MapComponents
{
	[SelriTix.Engine.PropertiesFor("SelriTix.Client.Visualizations.MapComponents.Polygon3LayerGeodata")]
	public interface IPolygon3LayerGeodataDef : 
		SelriTix.Engine.IAbstractStructure
	{
		[JsonProperty(PropertyName="qHyperCubeDef")]
		SelriTix.Client.Visualizations.MapComponents.VisualizationHyperCubeDef HyperCubeDef { get; set; }
	}
}
