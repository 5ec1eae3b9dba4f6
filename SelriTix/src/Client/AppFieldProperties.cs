/*
 * Properties model for a field object. Its list definition is stored under "qListObjectDef",
 * except when the object extends another; then reads come from the extended object.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.AppFieldLayout")]
    public class AppFieldProperties : GenericObjectProperties, IAppFieldProperties
    {
        /// <summary>
        /// Defines a listobject (list of field values)
        /// </summary>
        [JsonProperty("qListObjectDef")]
        public ListObjectDef ListObjectDef 
        { 
            // Only the getter follows ExtendsId; the setter always writes this object's own value.
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<ListObjectDef>("qListObjectDef");
                }
                return ExtendsObject.Properties.As<AppFieldProperties>().ListObjectDef;
            }
            set { Set("qListObjectDef", value); }
        }
    }
}
