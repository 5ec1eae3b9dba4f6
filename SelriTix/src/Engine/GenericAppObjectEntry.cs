using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// The GenericAppObjectEntry object contains an object and its metadata.
/// </summary>
[ValueClass]
public class GenericAppObjectEntry : IGenericAppObjectEntry
{
	/// <summary>
	/// Both parts are nullable and remain null when the engine leaves them out of the entry.
	/// </summary>
	private GenericAppObjectMetaData? _metaData;
	private GenericObjectEntry? _root;

	[JsonProperty("qMetaData")] public GenericAppObjectMetaData? MetaData { get => _metaData; set => _metaData = value; }

	[JsonProperty("qRoot")] public GenericObjectEntry? Root { get => _root; set => _root = value; }
}
