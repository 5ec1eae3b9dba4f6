/*
 * Number-format settings for the waterfall chart: a FieldAttributes under qNumFormat plus the
 * numFormatFromTemplate and isCustomFormatted flags.
 */
using Newtonsoft.Json;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.WaterfallChartComponents
{
	public interface INumberFormatting : SelriTix.Engine.IAbstractStructure
	{
		[JsonProperty(PropertyName="qNumFormat")]
		SelriTix.Engine.FieldAttributes NumFormat {get;set;}

		[JsonProperty(PropertyName="numFormatFromTemplate")]
		bool NumFormatFromTemplate {get;set;}

		[JsonProperty(PropertyName="isCustomFormatted")]
		bool IsCustomFormatted {get;set;}
	}
}
