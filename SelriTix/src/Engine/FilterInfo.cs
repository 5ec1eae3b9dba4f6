using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// A FilterInfo object is used for filtering information.
/// </summary>
[ValueClass]
public class FilterInfo : IFilterInfo
{
	private FilterType _type;
	/// <summary>
	/// Carried as raw text; nothing here parses or checks the predicate.
	/// </summary>
	private string? _wherePredicate;

	[JsonProperty("qType")] public FilterType Type { get => _type; set => _type = value; }

	[JsonProperty("qWherePredicate")] public string? WherePredicate { get => _wherePredicate; set => _wherePredicate = value; }
}
