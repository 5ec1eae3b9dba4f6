/*
 * Layout form of a polygon map layer, with ILayer's type, version, cId, show and opacity keys plus
 * geodata, measureDef, showExcluded and qHyperCube; LayoutFor names Polygon3LayerDef.
 */
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.MapComponents
{
	[SelriTix.Engine.LayoutFor("SelriTix.Client.Visualizations.MapComponents.Polygon3LayerDef")]
	public interface IPolygon3Layer : 
		SelriTix.Client.Visualizations.MapComponents.ILayer
		, SelriTix.Engine.IAbstractStructure
	{
		/// <summary>
		/// Geodata wraps its own HyperCube, separate from the layer's HyperCube below.
		/// </summary>
		[JsonProperty(PropertyName="geodata")]
		SelriTix.Client.Visualizations.MapComponents.Polygon3LayerGeodata Geodata { get; set; }

		[JsonProperty(PropertyName="measureDef")]
		string MeasureDef { get; set; }

		[JsonProperty(PropertyName="showExcluded")]
		bool ShowExcluded { get; set; }

		[JsonProperty(PropertyName="qHyperCube")]
		SelriTix.Client.Visualizations.MapComponents.VisualizationHyperCube HyperCube { get; set; }
	}
}
