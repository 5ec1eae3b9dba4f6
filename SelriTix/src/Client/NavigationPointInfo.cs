/*
 * Holds an id and a type, each read and written through the base Get and Set under its JSON key.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using SelriTix.Client;

namespace SelriTix.Client
{
    public class NavigationPointInfo : AbstractStructure, INavigationPointInfo
    {
        [JsonProperty("id")]
        public string Id
        {
            get { return Get<string>("id"); }
            set { Set("id", value); }
        }

        [JsonProperty("type")]
        public string Type
        {
            get { return Get<string>("type"); }
            set { Set("type", value); }
        }

        public NavigationPointInfo()
        {
            // Every new instance starts with this type, which a caller may overwrite.
            Set("type", "odagNavPoint");
        }
    }
}
