/*
 * Layout of a single variable view in a list, which holds its tags as a sequence of strings.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.VariableObjectViewDef")]
    public interface IVariableObjectView : IJsonObject
    {
        [JsonProperty(PropertyName = "tags")]
        IEnumerable<string> Tags { get; set; }
    }
}
