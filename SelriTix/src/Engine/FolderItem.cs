/*
 * Pairs a folder entry's name with its FolderItemType, serialized by Newtonsoft.Json under the
 * keys qName and qType, with no validation.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// A folder item.
/// </summary>
[ValueClass]
public class FolderItem : IFolderItem
{
	private string? _name;
	private FolderItemType _type;

	[JsonProperty("qName")] public string? Name { get => _name; set => _name = value; }

	[JsonProperty("qType")] public FolderItemType Type { get => _type; set => _type = value; }
}
