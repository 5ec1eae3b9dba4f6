/*
 * Layout model for a box plot that stores each element by key and seeds a default for every key in
 * the constructor, so a new layout returns objects rather than missing entries. The axis and
 * grid-line types come from the Picasso namespace, not from Components as in the bar chart. Its
 * grid-line key is "gridlines", whereas the bar chart uses "gridLine".
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using SelriTix.Client.Visualizations.BoxplotComponents;
using SelriTix.Client.Visualizations.Components;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// LayoutFor pairs this layout with BoxplotProperties.
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.BoxplotProperties")]
    public class BoxplotLayout : VisualizationBaseLayout, IBoxplotLayout
    {
        public BoxplotLayout()
        {
            // The namespace qualifier is needed because inside SelriTix.Client.Visualizations the
            // bare name Boxplot resolves to the visualization class, not to this component.
            Set<BoxplotComponents.Boxplot>("boxplotDef", new BoxplotComponents.Boxplot());
            Set<Picasso.DimensionAxis>("dimensionAxis", new Picasso.DimensionAxis());
            Set<Picasso.MeasureAxis>("measureAxis", new Picasso.MeasureAxis());
            Set<Picasso.GridLines>("gridlines", new Picasso.GridLines());
            // Orientation defaults to Vertical, as it does in the bar chart layout.
            Set<Orientation>("orientation", Orientation.Vertical);
            Set<ReferenceLinesContainer>("refLine", new ReferenceLinesContainer());
            Set<SortSettings>("sorting", new SortSettings());
        }

        [JsonProperty("boxplotDef")]
        public BoxplotComponents.Boxplot BoxplotDef
        {
            // Returns the box plot definition stored under "boxplotDef".
            get { return Get<BoxplotComponents.Boxplot>("boxplotDef"); }
            set { Set("boxplotDef", value); }
        }

        [JsonProperty("dimensionAxis")]
        public Picasso.DimensionAxis DimensionAxis
        {
            get { return Get<Picasso.DimensionAxis>("dimensionAxis"); }
            set { Set("dimensionAxis", value); }
        }

        [JsonProperty("measureAxis")]
        public Picasso.MeasureAxis MeasureAxis
        {
            get { return Get<Picasso.MeasureAxis>("measureAxis"); }
            set { Set("measureAxis", value); }
        }

        [JsonProperty("gridlines")]
        public Picasso.GridLines Gridlines
        {
            // The lowercase "gridlines" key must match what the constructor seeds and what is
            // serialized.
            get { return Get<Picasso.GridLines>("gridlines"); }
            set { Set("gridlines", value); }
        }

        [JsonProperty("orientation")]
        public Orientation Orientation
        {
            get { return Get<Orientation>("orientation"); }
            set { Set("orientation", value); }
        }

        [JsonProperty("refLine")]
        public ReferenceLinesContainer RefLine
        {
            get { return Get<ReferenceLinesContainer>("refLine"); }
            set { Set("refLine", value); }
        }

        [JsonProperty("sorting")]
        public SortSettings Sorting
        {
            // Sorting is stored under "sorting" and starts as a new SortSettings.
            get { return Get<SortSettings>("sorting"); }
            set { Set("sorting", value); }
        }

    }
}
