using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.MapComponents
{
	/// <summary>
	/// Layout side of a point layer, paired with PointLayerDef. CustomMin and CustomMax are plain
	/// doubles here but expression containers in the definition. Their NaN default never compares
	/// equal to anything, itself included, so test it with double.IsNaN rather than ==. Nothing in
	/// the type holds RangeBubbleSizes to exactly two entries.
	/// </summary>
	[SelriTix.Engine.LayoutFor("SelriTix.Client.Visualizations.MapComponents.PointLayerDef")]
	public interface IPointLayer : 
		SelriTix.Client.Visualizations.MapComponents.ILayer
		, SelriTix.Engine.IAbstractStructure
	{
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
		double CustomMin { get; set; }

		/// <summary>
		/// a custom set value to max if auto measurements should be overridden
		/// default NaN
		/// </summary>
		[JsonProperty(PropertyName="customMax")]
		double CustomMax { get; set; }

		/// <summary>
		/// the hypercube definition used to set markerpoints in map
		/// hypercube model for point layer data
		/// </summary>
		[JsonProperty(PropertyName="qHyperCube")]
		SelriTix.Client.Visualizations.MapComponents.VisualizationHyperCube HyperCube { get; set; }
	}
}
