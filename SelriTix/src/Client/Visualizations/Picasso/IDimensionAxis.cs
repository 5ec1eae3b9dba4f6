/*
 * Groups three enum settings for the dimension axis, serialized as show, label and dock; each
 * enum's first member, value 0, is its default: All, Auto and Near.
 */
using Newtonsoft.Json;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.Picasso
{
	/// <summary>
	/// Sets the properties for the dimension axis.
	/// </summary>
	public interface IDimensionAxis : SelriTix.Engine.IAbstractStructure
	{
		[JsonProperty(PropertyName="show")]
		DimensionAxisShow Show {get;set;}

		[JsonProperty(PropertyName="label")]
		DimensionAxisLabel Label {get;set;}

		[JsonProperty(PropertyName="dock")]
		DimensionAxisDock Dock {get;set;}
	}
}
