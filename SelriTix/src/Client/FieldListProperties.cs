/*
 * Properties holding the field-list definition. With a non-blank ExtendsId, the getter returns the
 * extended object's definition while the setter still writes locally, and no default is set.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.FieldListLayout")]
    public class FieldListProperties : GenericObjectListProperties, IFieldListProperties
    {
        [JsonProperty("qFieldListDef")]
        public FieldListDef FieldListDef
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<FieldListDef>("qFieldListDef");
                }
                
                return ExtendsObject.Properties.As<FieldListProperties>().FieldListDef;
            }

            set => Set("qFieldListDef", value);
        }
    }
}
