/*
 * Definition side of a field selection observer: the field name plus a hypercube definition,
 * matching FieldSelectionObserver key for key except that qHyperCubeDef takes the place of
 * qHyperCube.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.FieldSelectionObserver")]
    public class FieldSelectionObserverDef : AbstractStructure, IFieldSelectionObserverDef
    {
        [JsonProperty("fieldName")]
        public string FieldName
        {
            get => Get<string>("fieldName");
            set => Set("fieldName", value);
        }

        [JsonProperty("qHyperCubeDef")]
        public HyperCubeDef HyperCubeDef
        {
            get => Get<HyperCubeDef>("qHyperCubeDef");
            set => Set("qHyperCubeDef", value);
        }
    }
}
