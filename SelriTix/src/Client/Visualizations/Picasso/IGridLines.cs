using Newtonsoft.Json;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.Picasso
{
	/// <summary>
	/// Sets how grid lines are drawn as well as the spacing of the lines.
	/// </summary>
	public interface IGridLines : SelriTix.Engine.IAbstractStructure
	{
		[JsonProperty(PropertyName="auto")]
		bool Auto {get;set;}

		/// <summary>
		/// Spacing is an int here, while IMeasureAxis.Spacing is a float.
		/// </summary>
		[JsonProperty(PropertyName="spacing")]
		int Spacing {get;set;}
	}
}
