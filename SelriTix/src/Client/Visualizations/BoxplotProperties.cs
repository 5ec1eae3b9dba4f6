/*
 * Holds the editable settings of a boxplot chart: the boxplot definition, both axes, grid lines,
 * orientation, reference lines and sorting, each stored under its JSON key through the inherited
 * Get and Set. Every getter first checks ExtendsId. When it is blank, the getter returns the value
 * stored here. Otherwise the read goes to the same property on the extended object's properties,
 * viewed as BoxplotProperties. The constructor seeds all seven keys, so a fresh instance returns
 * defaults rather than missing values.
 */
using SelriTix.Client.Visualizations.BoxplotComponents;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Client.Visualizations.Picasso;
using SelriTix.Engine;
using Newtonsoft.Json;
using DimensionAxis = SelriTix.Client.Visualizations.Picasso.DimensionAxis;
using MeasureAxis = SelriTix.Client.Visualizations.Picasso.MeasureAxis;
using GridLines = SelriTix.Client.Visualizations.Picasso.GridLines;

namespace SelriTix.Client.Visualizations
{
	[PropertiesFor("SelriTix.Client.Visualizations.BoxplotLayout")]
	public class BoxplotProperties : VisualizationBaseProperties, IBoxplotProperties
	{ 

		[JsonProperty("boxplotDef")]
        public BoxplotDef BoxplotDef { get { return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<BoxplotDef>("boxplotDef") : this.ExtendsObject.Properties.As<BoxplotProperties>().BoxplotDef; } set { this.Set("boxplotDef", value); } }

		[JsonProperty("dimensionAxis")]
        public DimensionAxis DimensionAxis { get { return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<DimensionAxis>("dimensionAxis") : this.ExtendsObject.Properties.As<BoxplotProperties>().DimensionAxis; } set { this.Set("dimensionAxis", value); } }

		[JsonProperty("measureAxis")]
        public MeasureAxis MeasureAxis { get { return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<MeasureAxis>("measureAxis") : this.ExtendsObject.Properties.As<BoxplotProperties>().MeasureAxis; } set { this.Set("measureAxis", value); } }

		[JsonProperty("gridlines")]
        public GridLines Gridlines { get { return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<GridLines>("gridlines") : this.ExtendsObject.Properties.As<BoxplotProperties>().Gridlines; } set { this.Set("gridlines", value); } }

		[JsonProperty("orientation")]
        public Orientation Orientation { get { return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<Orientation>("orientation") : this.ExtendsObject.Properties.As<BoxplotProperties>().Orientation; } set { this.Set("orientation", value); } }

		[JsonProperty("refLine")]
        public ReferenceLinesContainer RefLine { get { return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<ReferenceLinesContainer>("refLine") : this.ExtendsObject.Properties.As<BoxplotProperties>().RefLine; } set { this.Set("refLine", value); } }

		[JsonProperty("sorting")]
        public SortSettings Sorting { get { return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<SortSettings>("sorting") : this.ExtendsObject.Properties.As<BoxplotProperties>().Sorting; } set { this.Set("sorting", value); } }
        public BoxplotProperties()
		{
			this.Set<BoxplotDef>("boxplotDef", new BoxplotDef());
			this.Set<DimensionAxis>("dimensionAxis", new DimensionAxis());
			this.Set<MeasureAxis>("measureAxis", new MeasureAxis());
			this.Set<GridLines>("gridlines", new GridLines());
			this.Set<Orientation>("orientation", Orientation.Vertical);
			this.Set<ReferenceLinesContainer>("refLine", new ReferenceLinesContainer());
			this.Set<SortSettings>("sorting", new SortSettings());
		}
	}
}
