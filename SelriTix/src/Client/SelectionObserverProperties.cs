/*
 * Exposes a selection observer's fields list and selection object definition under JSON names;
 * each getter reads the local property store unless ExtendsId is set, then defers to the extended
 * object's properties viewed as this type, while setters always write locally.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.SelectionObserverLayout")]
    public class SelectionObserverProperties : GenericObjectProperties, ISelectionObserverProperties
    {
        [JsonProperty("fields")]
        public IEnumerable<FieldSelectionObserverDef> Fields
        {
            get
            {
                // With a non-blank ExtendsId, a value set on this instance is not returned; reads
                // chain through the extended object, recursively if it extends another.
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<IEnumerable<FieldSelectionObserverDef>>("fields");
                }
                else
                {
                    return ExtendsObject.Properties.As<SelectionObserverProperties>().Fields;
                }
            }
            set
            {
                Set("fields", value);
            }
        }

        [JsonProperty("qSelectionObjectDef")]
        public SelectionObjectDef SelectionObjectDef
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<SelectionObjectDef>("qSelectionObjectDef");
                }
                else
                {
                    return ExtendsObject.Properties.As<SelectionObserverProperties>().SelectionObjectDef;
                }
            }
            set
            {
                Set("qSelectionObjectDef", value);
            }
        }

        public SelectionObserverProperties()
        {
            // Seeds fields with an empty sequence so a new non-extending instance has a stored
            // list; qSelectionObjectDef gets no default.
            Set("fields", Enumerable.Empty<FieldSelectionObserverDef>());
        }
    }
}
