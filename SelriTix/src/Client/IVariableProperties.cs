/*
 * Variable properties that add a list of string tags under the tags key to the generic variable
 * properties.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.VariableLayout")]
    public interface IVariableProperties : IGenericVariableProperties
    {
        [JsonProperty(PropertyName = "tags")]
        IEnumerable<string> Tags { get; set; }
    }
}
