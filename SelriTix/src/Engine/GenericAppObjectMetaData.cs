using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// The GenericAppObjectMetaData object contains metadata of an object in an app.
/// </summary>
[JsonObject]
[ValueClass]
public class GenericAppObjectMetaData : AbstractStructure, IGenericAppObjectMetaData
{
	/// <summary>
	/// Type of object.
	/// </summary>
	[JsonProperty("qType")]
	public string? Type
	{
		// Unlike FieldList and FieldListDef, no constructor seeds qType or qId. These keys hold
		// nothing until they are set or deserialized.
		get => Get<string>("qType");
		set => Set("qType", value);
	}

	/// <summary>
	/// Identifier of the object.
	/// </summary>
	[JsonProperty("qId")]
	public string? Id
	{
		get => Get<string>("qId");
		set => Set("qId", value);
	}
}
