/*
 * Describes a field object's properties, adding the list object definition carried under
 * qListObjectDef.
 */
using Newtonsoft.Json;

using SelriTix.Engine;

using System.Runtime.CompilerServices;

namespace SelriTix.Client
{
    [PropertiesFor(typeof(AppFieldLayout))]
    public interface IAppFieldProperties : IGenericObjectProperties
    {
        [JsonProperty("qListObjectDef")]
        ListObjectDef ListObjectDef { get; set; }
    }
}
