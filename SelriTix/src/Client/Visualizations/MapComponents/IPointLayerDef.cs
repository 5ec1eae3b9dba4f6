using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.MapComponents
{
	/// <summary>
	/// Definition side of a point layer, paired with PointLayer. The hypercube sits under
	/// qHyperCubeDef here, while the layout reads qHyperCube. CustomMin and CustomMax are
	/// expression containers, so a bound can be an expression. Keep useSize, bubbleSizes,
	/// rangeBubbleSizes and autoMinMax the same in name and type as on IPointLayer.
	/// </summary>
	[SelriTix.Engine.PropertiesFor("SelriTix.Client.Visualizations.MapComponents.PointLayer")]
	public interface IPointLayerDef : 
		SelriTix.Client.Visualizations.MapComponents.ILayer
		, SelriTix.Engine.IAbstractStructure
	{
		/// <summary>
		/// the hypercube definition used to set markerpoints in map
		/// hypercube model for point layer data def
		/// </summary>
		[JsonProperty(PropertyName="qHyperCubeDef")]
		SelriTix.Client.Visualizations.MapComponents.VisualizationHyperCubeDef HyperCubeDef { get; set; }

		/// <summary>
		/// boolean value that controls if size should be added to the current map or not
		/// size adds a measure@(size)
		/// default false
		/// </summary>
		[JsonProperty(PropertyName="useSize")]
		bool UseSize { get; set; }

		/// <summary>
		/// the acutal custom size max value
		/// default 20
		/// </summary>
		[JsonProperty(PropertyName="bubbleSizes")]
		int BubbleSizes { get; set; }

		/// <summary>
		/// the actual automatic size values, min & max
		/// default [1, 40]
		/// </summary>
		[JsonProperty(PropertyName="rangeBubbleSizes")]
		System.Collections.Generic.IEnumerable<int> RangeBubbleSizes { get; set; }

		/// <summary>
		/// calculate on its own what the min and max value are
		/// default true
		/// used to determine what values to apply to
		/// customMin && customMax
		/// </summary>
		[JsonProperty(PropertyName="autoMinMax")]
		bool AutoMinMax { get; set; }

		/// <summary>
		/// custom set value to min if auto measurement should be overriden
		/// default NaN
		/// </summary>
		[JsonProperty(PropertyName="customMin")]
		SelriTix.Engine.ValueExpressionContainer CustomMin { get; set; }

		/// <summary>
		/// a custom set value to max if auto measurements should be overridden
		/// default NaN
		/// </summary>
		[JsonProperty(PropertyName="customMax")]
		SelriTix.Engine.ValueExpressionContainer CustomMax { get; set; }
	}
}
