using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// A FieldListDef object defines the list of fields to return.
/// </summary>
[JsonObject]
[ValueClass]
[PropertiesFor("SelriTix.Engine.FieldList")]
public class FieldListDef : AbstractStructure, IFieldListDef
{
	/// <summary>
	/// Initializes a new instance of this class.
	/// </summary>
	public FieldListDef()
	{
		// Every flag is seeded false under the same key its property reads. A new definition
		// therefore requests none of the optional field kinds until a flag is set to true.
		Set("qShowSystem", false);
		Set("qShowHidden", false);
		Set("qShowSemantic", false);
		Set("qShowSrcTables", false);
		Set("qShowDefinitionOnly", false);
		Set("qShowDerivedFields", false);
		Set("qShowImplicit", false);
	}

	/// <summary>
	/// If true, system fields are shown in the field list. (default =false)
	/// </summary>
	[JsonProperty("qShowSystem")]
	public bool ShowSystem
	{
		// Get, Set, the constructor and the attribute all use the literal "qShowSystem". A typo in
		// any one of them makes the property read or write a different slot than the one
		// serialized.
		get => Get<bool>("qShowSystem");
		set => Set("qShowSystem", value);
	}

	/// <summary>
	/// If true, hidden fields are shown in the field list.
	/// </summary>
	[JsonProperty("qShowHidden")]
	public bool ShowHidden
	{
		get => Get<bool>("qShowHidden");
		set => Set("qShowHidden", value);
	}

	/// <summary>
	/// If true, semantic fields are shown in the field list.
	/// </summary>
	[JsonProperty("qShowSemantic")]
	public bool ShowSemantic
	{
		get => Get<bool>("qShowSemantic");
		set => Set("qShowSemantic", value);
	}

	/// <summary>
	/// If true, source table information is shown in the field list.
	/// </summary>
	[JsonProperty("qShowSrcTables")]
	public bool ShowSrcTables
	{
		get => Get<bool>("qShowSrcTables");
		set => Set("qShowSrcTables", value);
	}

	/// <summary>
	/// If true, only field definitions are shown in the field list.
	/// </summary>
	[JsonProperty("qShowDefinitionOnly")]
	public bool ShowDefinitionOnly
	{
		get => Get<bool>("qShowDefinitionOnly");
		set => Set("qShowDefinitionOnly", value);
	}

	/// <summary>
	/// If true, derived fields are shown in the field list.
	/// </summary>
	[JsonProperty("qShowDerivedFields")]
	public bool ShowDerivedFields
	{
		get => Get<bool>("qShowDerivedFields");
		set => Set("qShowDerivedFields", value);
	}

	/// <summary>
	/// If true, implicit fields are shown in the field list.
	/// </summary>
	[JsonProperty("qShowImplicit")]
	public bool ShowImplicit
	{
		get => Get<bool>("qShowImplicit");
		set => Set("qShowImplicit", value);
	}
}
