/*
 * Properties of a master object, adding a meta definition and a master version to the
 * visualization properties; paired with MasterObjectLayout, whose constructor seeds the same
 * version default.
 */
namespace SelriTix.Client
{
    using Newtonsoft.Json;

    using SelriTix.Client.Visualizations;
    using SelriTix.Engine;

    [PropertiesFor(typeof(MasterObjectLayout))]
    public class MasterObjectProperties : VisualizationBaseProperties, IMasterObjectProperties
    {
        [JsonProperty("qMetaDef")]
        public MetaAttributesDef MetaDef
        {
            // A non-blank ExtendsId sends the read to the extended object's properties, viewed as
            // MasterObjectProperties, so a value set locally is not returned while ExtendsId is
            // set; MasterVersion follows the same rule.
            get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<MetaAttributesDef>("qMetaDef") : ExtendsObject.Properties.As<MasterObjectProperties>().MetaDef;
            set => Set("qMetaDef", value);
        }

        [JsonProperty("masterVersion")]
        public float MasterVersion
        {
            get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<float>("masterVersion") : ExtendsObject.Properties.As<MasterObjectProperties>().MasterVersion;
            set => Set("masterVersion", value);
        }

        public MasterObjectProperties()
        {
            Set("qMetaDef", new MetaAttributesDef());
            Set("masterVersion", 0.95f);
        }
    }
}
