using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// One entry in a folder listing, giving its name and its item type.
    /// </summary>
    [ValueClass]
    public interface IFolderItem
    {
        /// <summary>
        /// Gets or sets Name.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }
        /// <summary>
        /// Gets or sets Type.
        /// </summary>
        [JsonProperty("qType")]
        FolderItemType Type { get; set; }
    }
}
