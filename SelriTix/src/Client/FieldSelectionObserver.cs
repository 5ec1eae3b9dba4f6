/*
 * Layout side of a field selection observer: the observed field name and the hypercube returned
 * for it, each kept under its JSON key.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.FieldSelectionObserverDef")]
    public class FieldSelectionObserver : AbstractStructure, IFieldSelectionObserver
    {
        [JsonProperty("fieldName")]
        public string FieldName
        {
            get => Get<string>("fieldName");
            set => Set("fieldName", value);
        }

        [JsonProperty("qHyperCube")]
        public HyperCube HyperCube
        {
            get => Get<HyperCube>("qHyperCube");
            set => Set("qHyperCube", value);
        }
    }
}
