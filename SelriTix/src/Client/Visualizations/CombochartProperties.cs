/*
 * Holds a combo chart's editable settings: the hypercube definition under "qHyperCubeDef" plus ten
 * display settings, each under its JSON key through the inherited Get and Set. Every getter checks
 * ExtendsId. When it is blank, the getter returns the value stored here. Otherwise the read is
 * forwarded to the same property on the extended object's properties, viewed as
 * CombochartProperties, and that object may forward again. Setters always write locally. The
 * constructor seeds all eleven keys, so a fresh instance that extends nothing returns defaults.
 */
using System.Collections.Generic;
using System.Linq;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
	[PropertiesFor("SelriTix.Client.Visualizations.CombochartLayout")]
	public class CombochartProperties : VisualizationBaseProperties, ICombochartProperties
	{ 
		[JsonProperty("qHyperCubeDef")]
		public CombochartHyperCubeDef HyperCubeDef 
		{ 
			get 
			{
				// For example, with ExtendsId blank this returns the definition stored here. With
				// ExtendsId set, it returns the extended object's HyperCubeDef, and a local value
				// set in the meantime is not seen until ExtendsId is blank again.
				return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<CombochartHyperCubeDef>("qHyperCubeDef") : this.ExtendsObject.Properties.As<CombochartProperties>().HyperCubeDef;
			}
			set
			{
				this.Set("qHyperCubeDef", value);				
			}
		}
		[JsonProperty("barGrouping")]
		public BarGrouping BarGrouping 
		{ 
			get 
			{
				return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<BarGrouping>("barGrouping") : this.ExtendsObject.Properties.As<CombochartProperties>().BarGrouping;
			}
			set
			{
				this.Set("barGrouping", value);				
			}
		}
		[JsonProperty("nullMode")]
		public NullMode NullMode 
		{ 
			get 
			{
				return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<NullMode>("nullMode") : this.ExtendsObject.Properties.As<CombochartProperties>().NullMode;
			}
			set
			{
				this.Set("nullMode", value);				
			}
		}
		[JsonProperty("orientation")]
		public Orientation Orientation 
		{ 
			get 
			{
				return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<Orientation>("orientation") : this.ExtendsObject.Properties.As<CombochartProperties>().Orientation;
			}
			set
			{
				this.Set("orientation", value);				
			}
		}
		[JsonProperty("scrollStartPos")]
		public float ScrollStartPos 
		{ 
			get 
			{
				// While this instance extends nothing, the seeded 0 is what this returns until a
				// value is set.
				return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<float>("scrollStartPos") : this.ExtendsObject.Properties.As<CombochartProperties>().ScrollStartPos;
			}
			set
			{
				this.Set("scrollStartPos", value);				
			}
		}
		[JsonProperty("dataPoint")]
		public CombochartDataPoint DataPoint 
		{ 
			get 
			{
				return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<CombochartDataPoint>("dataPoint") : this.ExtendsObject.Properties.As<CombochartProperties>().DataPoint;
			}
			set
			{
				this.Set("dataPoint", value);				
			}
		}
		[JsonProperty("color")]
		public ColorMode Color 
		{ 
			get 
			{
				return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<ColorMode>("color") : this.ExtendsObject.Properties.As<CombochartProperties>().Color;
			}
			set
			{
				this.Set("color", value);				
			}
		}
		[JsonProperty("legend")]
		public Legend Legend 
		{ 
			get 
			{
				return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<Legend>("legend") : this.ExtendsObject.Properties.As<CombochartProperties>().Legend;
			}
			set
			{
				this.Set("legend", value);				
			}
		}
		[JsonProperty("dimensionAxis")]
		public DimensionAxis DimensionAxis 
		{ 
			get 
			{
				return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<DimensionAxis>("dimensionAxis") : this.ExtendsObject.Properties.As<CombochartProperties>().DimensionAxis;
			}
			set
			{
				this.Set("dimensionAxis", value);				
			}
		}
		[JsonProperty("measureAxes")]
		public IEnumerable<MeasureAxis> MeasureAxes 
		{ 
			get 
			{
				// With ExtendsId blank, this is the seeded empty sequence until a value is set, so
				// enumerating a fresh instance yields zero axes.
				return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<IEnumerable<MeasureAxis>>("measureAxes") : this.ExtendsObject.Properties.As<CombochartProperties>().MeasureAxes;
			}
			set
			{
				this.Set("measureAxes", value);				
			}
		}
		[JsonProperty("preferContinuousAxis")]
		public bool PreferContinuousAxis 
		{ 
			get 
			{
				return string.IsNullOrWhiteSpace(this.ExtendsId) ? this.Get<bool>("preferContinuousAxis") : this.ExtendsObject.Properties.As<CombochartProperties>().PreferContinuousAxis;
			}
			set
			{
				this.Set("preferContinuousAxis", value);				
			}
		}
		/// <summary>
		/// For the ten keys it shares with CombochartLayout, the defaults match that class's
		/// constructor: NullMode.Gap, vertical orientation, a scroll start of 0, an empty measure
		/// axis list and PreferContinuousAxis true. The layout holds a hypercube where this class
		/// holds its definition.
		/// </summary>
		public CombochartProperties():base()
		{ 
			// The new definition starts with an empty qMeasures sequence from its own constructor.
			this.Set<CombochartHyperCubeDef>("qHyperCubeDef", new CombochartHyperCubeDef());
			this.Set<BarGrouping>("barGrouping", new BarGrouping());
			this.Set<NullMode>("nullMode", NullMode.Gap);
			this.Set<Orientation>("orientation", Orientation.Vertical);
			this.Set<float>("scrollStartPos", 0);
			this.Set<CombochartDataPoint>("dataPoint", new CombochartDataPoint());
			this.Set<ColorMode>("color", new ColorMode());
			this.Set<Legend>("legend", new Legend());
			this.Set<DimensionAxis>("dimensionAxis", new DimensionAxis());
			this.Set<IEnumerable<MeasureAxis>>("measureAxes", Enumerable.Empty<MeasureAxis>());
			this.Set<bool>("preferContinuousAxis", true);
		}
	}
}
