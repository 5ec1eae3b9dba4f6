/*
 * Properties model for a dimension list, holding the definition that describes which data each
 * listed dimension should carry.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.DimensionListLayout")]
    public class DimensionListProperties : GenericObjectListProperties, IDimensionListProperties
    {
        [JsonProperty("qDimensionListDef")]
        public DimensionObjectViewListDef DimensionListDef
        {
            get
            {
                // With a non-blank ExtendsId the getter returns the extended object's definition,
                // while the setter still writes only to this object, so a local value is ignored
                // whenever ExtendsId is set.
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<DimensionObjectViewListDef>("qDimensionListDef");
                }
                
                return ExtendsObject.Properties.As<DimensionListProperties>().DimensionListDef;
            }
            
            set => Set("qDimensionListDef", value);
        }

        public DimensionListProperties()
        {
            Set("qDimensionListDef", new DimensionObjectViewListDef());
        }
    }
}
