/*
 * Definition nested in MasterObjectListProperties as qAppObjectListDef, naming the object type to
 * list and the per-entry data.
 */
namespace SelriTix.Client
{
    using Newtonsoft.Json;

    using SelriTix.Engine;

    [PropertiesFor(typeof(MasterObjectObjectViewList))]
    public class MasterObjectObjectViewListDef : AppObjectListDef, IMasterObjectObjectViewListDef
    {
        [JsonProperty("qData")] public MasterObjectObjectViewDef Data { get { return Get<MasterObjectObjectViewDef>("qData"); } set { Set("qData", value); } }
        [JsonProperty("qType")] public string Type { get { return Get<string>("qType"); } set { Set("qType", value); } }

        public MasterObjectObjectViewListDef()
        {
            Set("qData", new MasterObjectObjectViewDef());
            // This type name matches the subtype name MasterObject registers in its static
            // constructor, so the default list is defined over master objects.
            Set("qType", "masterobject");
        }
    }
}
