/*
 * Declares a pair of JSON-mapped interfaces for a current-selection object: the properties side
 * holds the selection definition and the layout side holds the resulting selection object.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.CurrentSelectionLayout")]
    public partial interface ICurrentSelectionProperties : IGenericObjectProperties
    {
        [JsonProperty(PropertyName = "qSelectionObjectDef")]
        SelectionObjectDef SelectionObjectDef { get; set; }
    }

    [LayoutFor("SelriTix.Client.CurrentSelectionProperties")]
    public partial interface ICurrentSelectionLayout : IGenericObjectLayout
    {
        [JsonProperty(PropertyName = "qSelectionObject")]
        SelectionObject SelectionObject { get; set; }
    }

}
