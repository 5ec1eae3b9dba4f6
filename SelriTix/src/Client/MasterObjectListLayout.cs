/*
 * Layout of a master object list, paired with MasterObjectListProperties, carrying the
 * qAppObjectList entry.
 */
namespace SelriTix.Client
{
    using Newtonsoft.Json;

    using SelriTix.Engine;

    [LayoutFor(typeof(MasterObjectListProperties))]
    public class MasterObjectListLayout : GenericObjectListLayout, IMasterObjectListLayout
    {
        [JsonProperty("qAppObjectList")] public MasterObjectObjectViewList AppObjectList { get { return Get<MasterObjectObjectViewList>("qAppObjectList"); } set { Set("qAppObjectList", value); } }

        public MasterObjectListLayout()
        {
            // Seeded with an empty view list, so AppObjectList has a value before any layout is
            // filled in.
            Set("qAppObjectList", new MasterObjectObjectViewList());
        }
    }
}
