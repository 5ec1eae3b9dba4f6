using System.Collections.Generic;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	using System.Collections.Generic;
	using Newtonsoft.Json;

	/// <summary>
	/// QIX data structure NxAlternateStateData
	/// </summary>
	[ValueClass]
	public interface IAlternateStateData
	{
		/// <summary>
		/// Name of the alternate state.
		/// </summary>
		[JsonProperty(PropertyName = "qStateName")]
		string StateName { get; set; }

		/// <summary>
		/// All data belonging to the alternate state.
		/// </summary>
		[JsonProperty(PropertyName = "qFieldItems")]
		IEnumerable<BookmarkFieldItem> FieldItems { get; set; }
	}
}
