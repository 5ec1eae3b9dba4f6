using System;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	using Newtonsoft.Json;

	/// <summary>
	/// QIX data structure NxAlfaNumString
	/// </summary>
	[ValueClass]
	public interface IAlfaNumString
	{
		/// <summary>
		/// String value.
		/// </summary>
		[JsonProperty(PropertyName = "qString")]
		string String { get; set; }

		/// <summary>
		/// Defines whether qString values are recognized as a number or not.
		/// </summary>
		[JsonProperty(PropertyName = "qIsNum")]
		bool IsNum { get; set; }
	}
}
