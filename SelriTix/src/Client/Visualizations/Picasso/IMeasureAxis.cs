/*
 * Measure-axis settings serialized as showBounds, dock, spacing, autoMinMax, minMax, min and max;
 * HistogramComponents.IMeasureAxis extends it with a label.
 */
using Newtonsoft.Json;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.Picasso
{
	/// <summary>
	/// Sets the properties for the measure axis.
	/// </summary>
	public interface IMeasureAxis : SelriTix.Engine.IAbstractStructure
	{
		[JsonProperty(PropertyName="showBounds")]
		bool ShowBounds {get;set;}

		[JsonProperty(PropertyName="dock")]
		MeasureAxisDock Dock {get;set;}

		[JsonProperty(PropertyName="spacing")]
		float Spacing {get;set;}

		[JsonProperty(PropertyName="autoMinMax")]
		bool AutoMinMax {get;set;}

		/// <summary>
		/// MinMax selects which of Min and Max is set, per MeasureAxisMinMax; Min and Max are value
		/// expressions rather than plain numbers.
		/// </summary>
		[JsonProperty(PropertyName="minMax")]
		MeasureAxisMinMax MinMax {get;set;}

		[JsonProperty(PropertyName="min")]
		SelriTix.Engine.ValueExpressionContainer Min {get;set;}

		[JsonProperty(PropertyName="max")]
		SelriTix.Engine.ValueExpressionContainer Max {get;set;}
	}
}
