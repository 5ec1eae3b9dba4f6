/*
 * Property side of a widget, paired with WidgetLayout through PropertiesFor, holding a template
 * id, a qHyperCubeDef and five string slots. Every getter first checks ExtendsId: when it is null,
 * empty or whitespace, the value comes from this object's own entry. Otherwise it is taken from
 * the same property of ExtendsObject.Properties viewed as WidgetProperties. Setters always write
 * the local entry, so while ExtendsId is set, a value assigned here is stored but not returned by
 * the getter.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    [PropertiesFor(typeof(WidgetLayout))]
    public class WidgetProperties : VisualizationBaseProperties, IWidgetProperties
    {
        [JsonPropertyAttribute("templateId")]
        public string TemplateId
        {
            // A whitespace-only ExtendsId, such as a single space, counts as blank, so the local
            // value is used. If the extended object's own ExtendsId is also set, its getter
            // repeats this step, and the read follows the chain further.
            get => string.IsNullOrWhiteSpace(ExtendsId) ? this.Get<string>("templateId") : ExtendsObject.Properties.As<WidgetProperties>().TemplateId;
            set => this.Set("templateId", value);
        }

        [JsonPropertyAttribute("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef
        {
            get => string.IsNullOrWhiteSpace(ExtendsId) ? this.Get<VisualizationHyperCubeDef>("qHyperCubeDef") : ExtendsObject.Properties.As<WidgetProperties>().HyperCubeDef;
            set => this.Set("qHyperCubeDef", value);
        }

        [JsonPropertyAttribute("property1")]
        public string Property1
        {
            get => string.IsNullOrWhiteSpace(ExtendsId) ? this.Get<string>("property1") : ExtendsObject.Properties.As<WidgetProperties>().Property1;
            set => this.Set("property1", value);
        }

        [JsonPropertyAttribute("property2")]
        public string Property2
        {
            get => string.IsNullOrWhiteSpace(ExtendsId) ? this.Get<string>("property2") : ExtendsObject.Properties.As<WidgetProperties>().Property2;
            set => this.Set("property2", value);
        }

        [JsonPropertyAttribute("property3")]
        public string Property3
        {
            get => string.IsNullOrWhiteSpace(ExtendsId) ? this.Get<string>("property3") : ExtendsObject.Properties.As<WidgetProperties>().Property3;
            set => this.Set("property3", value);
        }

        [JsonPropertyAttribute("property4")]
        public string Property4
        {
            get => string.IsNullOrWhiteSpace(ExtendsId) ? this.Get<string>("property4") : ExtendsObject.Properties.As<WidgetProperties>().Property4;
            set => this.Set("property4", value);
        }

        [JsonPropertyAttribute("property5")]
        public string Property5
        {
            get => string.IsNullOrWhiteSpace(ExtendsId) ? this.Get<string>("property5") : ExtendsObject.Properties.As<WidgetProperties>().Property5;
            set => this.Set("property5", value);
        }

        /// <summary>
        /// Only qHyperCubeDef is seeded, so templateId and property1 to property5 get no local
        /// entry from this constructor.
        /// </summary>
        public WidgetProperties()
        {
            this.Set("qHyperCubeDef", new VisualizationHyperCubeDef());
        }
    }
}
