/*
 * Layout side of a widget visualization, linked to WidgetProperties through LayoutFor. It exposes
 * a template id, five string slots property1 to property5 and a qHyperCube, all stored under their
 * JSON keys via Get and Set. Unlike WidgetProperties, these getters read only local values and
 * have no ExtendsId fallback.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    [LayoutFor(typeof(WidgetProperties))]
    public class WidgetLayout : VisualizationBaseLayout, IWidgetLayout
    {
        [JsonProperty("templateId")]
        public string TemplateId
        {
            get => this.Get<string>("templateId");
            set => this.Set("templateId", value);
        }

        [JsonProperty("property1")]
        public string Property1
        {
            get => this.Get<string>("property1");
            set => this.Set("property1", value);
        }

        [JsonProperty("property2")]
        public string Property2
        {
            get => this.Get<string>("property2");
            set => this.Set("property2", value);
        }

        [JsonProperty("property3")]
        public string Property3
        {
            get => this.Get<string>("property3");
            set => this.Set("property3", value);
        }

        [JsonProperty("property4")]
        public string Property4
        {
            get => this.Get<string>("property4");
            set => this.Set("property4", value);
        }

        [JsonProperty("property5")]
        public string Property5
        {
            get => this.Get<string>("property5");
            set => this.Set("property5", value);
        }

        [JsonProperty("qHyperCube")]
        public VisualizationHyperCube HyperCube
        {
            get => this.Get<VisualizationHyperCube>("qHyperCube");
            set => this.Set("qHyperCube", value);
        }

        /// <summary>
        /// Only qHyperCube is seeded, with a new VisualizationHyperCube; templateId and the five
        /// property strings get no value in this constructor.
        /// </summary>
        public WidgetLayout()
        {
            this.Set("qHyperCube", new VisualizationHyperCube());
        }
    }

}
