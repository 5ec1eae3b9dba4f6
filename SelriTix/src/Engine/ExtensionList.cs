/*
 * Defines a layout holding extension item ids and its empty properties definition, each naming the
 * other in LayoutFor and PropertiesFor; the layout keeps its value in the base structure under the
 * qItems key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.ExtensionListDef")]
    public class ExtensionList : AbstractStructure, IExtensionList
    {
        public ExtensionList()
        {
            // Seeds the key so a new instance reads an empty list rather than an unset value.
            Set("qItems", Enumerable.Empty<string>());
        }

        /// <summary>
        /// Extension object id
        /// </summary>
        [JsonProperty("qItems")]
        public IEnumerable<string> Items
        {
            get { return Get<IEnumerable<string>>("qItems"); }
            set { Set("qItems", value); }
        }
    }

    [JsonObject]
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.ExtensionList")]
    public class ExtensionListDef : AbstractStructure, IExtensionListDef
    { }
}
