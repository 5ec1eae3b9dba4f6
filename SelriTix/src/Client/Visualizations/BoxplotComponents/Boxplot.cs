/*
 * Holds the layout side of a box plot: elements, calculations, color, presentation and a
 * hypercube. Each property is read and written through the base structure's Get and Set, using a
 * string key that also serves as its JSON property name. The constructor fills every key with a
 * new instance, so none of the five keys starts out unset.
 */
namespace SelriTix.Client.Visualizations.BoxplotComponents
{
    using Newtonsoft.Json;
    using SelriTix.Engine;

    /// <summary>
    /// The attribute names its properties counterpart by a literal type name, which a rename or
    /// namespace move would not update.
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.BoxplotComponents.BoxplotDef")]
    public class Boxplot : AbstractStructure, IBoxplot
    {
        [JsonProperty("elements")]
        public Elements Elements { get { return Get<Elements>("elements"); } set { Set("elements", value); } }
        [JsonProperty("calculations")]
        public Calculations Calculations { get { return Get<Calculations>("calculations"); } set { Set("calculations", value); } }
        [JsonProperty("color")]
        public Color Color { get { return Get<Color>("color"); } set { Set("color", value); } }
        [JsonProperty("presentation")]
        public Presentation Presentation { get { return Get<Presentation>("presentation"); } set { Set("presentation", value); } }
        [JsonProperty("qHyperCube")]
        public VisualizationHyperCube HyperCube { get { return Get<VisualizationHyperCube>("qHyperCube"); } set { Set("qHyperCube", value); } }

        public Boxplot()
        {
			Set<Elements>("elements", new Elements());
			Set<Calculations>("calculations", new Calculations());
			Set<Color>("color", new Color());
			Set<Presentation>("presentation", new Presentation());
			Set<VisualizationHyperCube>("qHyperCube", new VisualizationHyperCube());
        }  
    }
}
