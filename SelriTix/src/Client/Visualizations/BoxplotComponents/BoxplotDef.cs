/*
 * Holds the properties side of a box plot and mirrors Boxplot key for key, except that the
 * hypercube is stored under qHyperCubeDef as a VisualizationHyperCubeDef. Each property goes
 * through the base structure's Get and Set, using its JSON name as the key. The constructor seeds
 * all five keys with new instances.
 */
namespace SelriTix.Client.Visualizations.BoxplotComponents
{
    using Newtonsoft.Json;
    using SelriTix.Engine;

    [PropertiesFor("SelriTix.Client.Visualizations.BoxplotComponents.Boxplot")]
    public class BoxplotDef : AbstractStructure, IBoxplotDef
    {
        [JsonProperty("elements")]
        public Elements Elements { get { return Get<Elements>("elements"); } set { Set("elements", value); } }
        [JsonProperty("calculations")]
        public Calculations Calculations { get { return Get<Calculations>("calculations"); } set { Set("calculations", value); } }
        [JsonProperty("color")]
        public Color Color { get { return Get<Color>("color"); } set { Set("color", value); } }
        [JsonProperty("presentation")]
        public Presentation Presentation { get { return Get<Presentation>("presentation"); } set { Set("presentation", value); } }
        /// <summary>
        /// This key and JSON name differ from Boxplot's qHyperCube, so the string must stay
        /// identical in the attribute, getter, setter and constructor.
        /// </summary>
        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef { get { return Get<VisualizationHyperCubeDef>("qHyperCubeDef"); } set { Set("qHyperCubeDef", value); } }

        public BoxplotDef()
        {
			Set<Elements>("elements", new Elements());
			Set<Calculations>("calculations", new Calculations());
			Set<Color>("color", new Color());
			Set<Presentation>("presentation", new Presentation());
			Set<VisualizationHyperCubeDef>("qHyperCubeDef", new VisualizationHyperCubeDef());
        }  
    }
}
