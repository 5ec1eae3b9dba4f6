/*
 * Variable layout that adds a list of string tags, read from the JSON key tags, to the generic
 * variable layout.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.VariableProperties")]
    public interface IVariableLayout : IGenericVariableLayout
    {
        [JsonProperty(PropertyName = "tags")]
        IEnumerable<string> Tags { get; set; }
    }
}
