/*
 * Properties of a master object list, holding the qAppObjectListDef definition that says which
 * objects the list collects and what each entry carries.
 */
namespace SelriTix.Client
{
    using Newtonsoft.Json;

    using SelriTix.Engine;

    [PropertiesFor(typeof(MasterObjectListLayout))]
    public class MasterObjectListProperties : GenericObjectListProperties, IMasterObjectListProperties
    {
        [JsonProperty("qAppObjectListDef")]
        public MasterObjectObjectViewListDef AppObjectListDef
        {
            get
            {
                // A non-blank ExtendsId sends the read to the extended object's properties, viewed
                // as MasterObjectListProperties; the setter still writes the local key, which this
                // getter then skips.
                return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<MasterObjectListProperties>().AppObjectListDef : Get<MasterObjectObjectViewListDef>("qAppObjectListDef");
            }
            set { Set("qAppObjectListDef", value); }
        }

        public MasterObjectListProperties()
        {
            Set("qAppObjectListDef", new MasterObjectObjectViewListDef());
        }
    }
}
