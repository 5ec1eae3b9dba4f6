/*
 * Binds a group name and its current item name to the JSON keys qGroupName and qCurrentItemName.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGroupStateInfo
    {
        [JsonProperty("qGroupName")]
        string GroupName { get; set; }

        [JsonProperty("qCurrentItemName")]
        string CurrentItemName { get; set; }
    }
}
