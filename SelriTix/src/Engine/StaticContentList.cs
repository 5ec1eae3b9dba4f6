/*
 * Holds a list of static content items in the base structure under qItems. The constructor seeds
 * an empty sequence, so Items on a new instance is empty rather than null.
 */
using Newtonsoft.Json;
using System.Linq;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public partial class StaticContentList : AbstractStructure, IStaticContentList
    {
        //CONSTRUCTORS
        public StaticContentList()
        {
            // default values for list properties
            Set("qItems", Enumerable.Empty<StaticContentListItem>());
        }
        //PROPERTIES	
        [JsonProperty("qItems")]
        public IEnumerable<StaticContentListItem> Items
        {
            get => Get<IEnumerable<StaticContentListItem>>("qItems");
            set => Set("qItems", value);
        }
    }
}
