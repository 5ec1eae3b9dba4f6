/*
 * Describes a field object's layout, adding the list object carried under qListObject.
 */
using Newtonsoft.Json;

using SelriTix.Engine;

using System.Runtime.CompilerServices;

namespace SelriTix.Client
{
    [LayoutFor(typeof (AppFieldProperties))]
    public interface IAppFieldLayout : IGenericObjectLayout
    {
        [JsonProperty("qListObject")]
        ListObject ListObject { get; set; }
    }
}
