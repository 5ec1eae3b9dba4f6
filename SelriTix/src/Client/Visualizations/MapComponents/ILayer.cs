using System;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.MapComponents
{
	/// <summary>
	/// The layout and definition interfaces of point and polygon layers all extend this one, so a
	/// member added here appears on both sides.
	/// </summary>
	public interface ILayer : SelriTix.Engine.IAbstractStructure
	{
		[JsonProperty(PropertyName="type")]
		LayerType Type { get; set; }

		[JsonProperty(PropertyName="version")]
		string Version { get; set; }

		[JsonProperty(PropertyName="cId")]
		string CId { get; set; }

		/// <summary>
		/// defines if the layer should be shown or not
		/// default True
		/// </summary>
		[JsonProperty(PropertyName="show")]
		bool Show { get; set; }

		/// <summary>
		/// By default setting to 0.8
		/// range: 0 - 1 (resolution 0.01)
		/// </summary>
		[JsonProperty(PropertyName="opacity")]
		float Opacity { get; set; }
	}
}
