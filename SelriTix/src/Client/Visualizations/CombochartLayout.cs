/*
 * Holds a combo chart's layout values under the same ten JSON keys that CombochartProperties uses,
 * plus a CombochartHyperCube under "qHyperCube" in place of the hypercube definition. Unlike the
 * properties class, every getter here reads only this object's stored value, with no ExtendsId
 * redirection. The constructor seeds every key with the same defaults the properties class uses,
 * so a fresh layout returns values rather than missing entries.
 */
using System.Collections.Generic;
using System.Linq;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
	[LayoutFor("SelriTix.Client.Visualizations.CombochartProperties")]
	public class CombochartLayout : VisualizationBaseLayout, ICombochartLayout
	{ 
		[JsonProperty("barGrouping")]
		public BarGrouping BarGrouping 
		{ 
			get 
			{
				return this.Get<BarGrouping>("barGrouping");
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
				return this.Get<NullMode>("nullMode");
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
				return this.Get<Orientation>("orientation");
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
				return this.Get<float>("scrollStartPos");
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
				return this.Get<CombochartDataPoint>("dataPoint");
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
				return this.Get<ColorMode>("color");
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
				return this.Get<Legend>("legend");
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
				return this.Get<DimensionAxis>("dimensionAxis");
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
				return this.Get<IEnumerable<MeasureAxis>>("measureAxes");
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
				return this.Get<bool>("preferContinuousAxis");
			}
			set
			{
				this.Set("preferContinuousAxis", value);				
			}
		}
		[JsonProperty("qHyperCube")]
		public CombochartHyperCube HyperCube 
		{ 
			get 
			{
				return this.Get<CombochartHyperCube>("qHyperCube");
			}
			set
			{
				this.Set("qHyperCube", value);				
			}
		}
		/// <summary>
		/// Defaults are bar grouping and data point objects, NullMode.Gap, vertical orientation, a
		/// scroll start of 0, no measure axes, PreferContinuousAxis true and an empty hypercube.
		/// </summary>
		public CombochartLayout():base()
		{ 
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
			// The hypercube's own constructor seeds an empty qMeasureInfo, so
			// HyperCube.MeasureInfo can be enumerated at once on a fresh layout.
			this.Set<CombochartHyperCube>("qHyperCube", new CombochartHyperCube());
		}
	}
}
