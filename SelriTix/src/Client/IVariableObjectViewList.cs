/*
 * Variable view list layout that extends the engine's variable list with items typed as variable
 * view containers under qItems.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.VariableObjectViewListDef")]
    public interface IVariableObjectViewList : Engine.IVariableList
    {
        [JsonProperty(PropertyName = "qItems")]
        IEnumerable<VariableObjectViewListContainer> Items { get; set; }
    }
}
