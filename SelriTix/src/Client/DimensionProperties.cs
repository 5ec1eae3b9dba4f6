/*
 * Properties of a single dimension, adding the qMetaDef block whose title, description and tags
 * are what DimensionObjectViewDef's default paths point at.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.DimensionLayout")]
    public class DimensionProperties : GenericDimensionProperties, IDimensionProperties
    {
        [JsonProperty("qMetaDef")]
        public MetaAttributesDef MetaDef
        {
            get => Get<MetaAttributesDef>("qMetaDef");
            set => Set("qMetaDef", value);
        }

        public DimensionProperties()
        {
            Set("qMetaDef", new MetaAttributesDef());
        }
    }
}
