/*
 * Layout for a field list, holding the engine's qFieldList result; unlike the dimension-list
 * layout, its constructor sets no default value.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.FieldListProperties")]
    public class FieldListLayout : GenericObjectListLayout, IFieldListLayout
    {
        [JsonProperty("qFieldList")]
        public SelriTix.Engine.FieldList FieldList
        {
            get => Get<SelriTix.Engine.FieldList>("qFieldList");
            set => Set("qFieldList", value);
        }
    }
}
