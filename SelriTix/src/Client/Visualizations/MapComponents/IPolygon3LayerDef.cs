/*
 * Definition form of the polygon layer, mirroring IPolygon3Layer but with qHyperCubeDef and
 * Polygon3LayerGeodataDef in place of their layout types.
 */
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.MapComponents
{
	[SelriTix.Engine.PropertiesFor("SelriTix.Client.Visualizations.MapComponents.Polygon3Layer")]
	public interface IPolygon3LayerDef : 
		SelriTix.Client.Visualizations.MapComponents.ILayer
		, SelriTix.Engine.IAbstractStructure
	{
		[JsonProperty(PropertyName="qHyperCubeDef")]
		SelriTix.Client.Visualizations.MapComponents.VisualizationHyperCubeDef HyperCubeDef { get; set; }

		[JsonProperty(PropertyName="geodata")]
		SelriTix.Client.Visualizations.MapComponents.Polygon3LayerGeodataDef Geodata { get; set; }

		/// <summary>
		/// MeasureDef and ShowExcluded use the same keys and types as in IPolygon3Layer.
		/// </summary>
		[JsonProperty(PropertyName="measureDef")]
		string MeasureDef { get; set; }

		[JsonProperty(PropertyName="showExcluded")]
		bool ShowExcluded { get; set; }
	}
}
