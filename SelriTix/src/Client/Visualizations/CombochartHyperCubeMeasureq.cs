/*
 * Measure detail type whose "series" entry holds a CombochartSeries; CombochartHyperCube lists
 * these under qMeasureInfo.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
	[LayoutFor("SelriTix.Client.Visualizations.CombochartHyperCubeMeasureqDef")]
	public class CombochartHyperCubeMeasureq : HyperCubeMeasureq, ICombochartHyperCubeMeasureq
	{ 
		[JsonProperty("series")]
		public CombochartSeries Series 
		{ 
			get 
			{
				return this.Get<CombochartSeries>("series");
			}
			set
			{
				this.Set("series", value);				
			}
		}
		public CombochartHyperCubeMeasureq():base()
		{ 
			// A new series is stored so that Series starts with its defaults rather than null.
			this.Set<CombochartSeries>("series", new CombochartSeries());
		}
	}
}
