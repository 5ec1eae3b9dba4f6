/*
 * Properties-side counterpart of CombochartHyperCubeMeasureq. It uses the same "series" key and
 * CombochartSeries type, and is reached through CombochartHyperCubeMeasureDef.Def.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
	[PropertiesFor("SelriTix.Client.Visualizations.CombochartHyperCubeMeasureq")]
	public class CombochartHyperCubeMeasureqDef : HyperCubeMeasureqDef, ICombochartHyperCubeMeasureqDef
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
		public CombochartHyperCubeMeasureqDef():base()
		{ 
			// Seeded with a default series, so a fresh definition starts as a bar series on axis
			// 0.
			this.Set<CombochartSeries>("series", new CombochartSeries());
		}
	}
}
