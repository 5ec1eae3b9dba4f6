/*
 * Wraps an engine variable list item and adds its variable view under qData.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    public interface IVariableObjectViewListContainer : INxVariableListItem
    {
        [JsonProperty(PropertyName = "qData")]
        VariableObjectView Data { get; set; }
    }
}
