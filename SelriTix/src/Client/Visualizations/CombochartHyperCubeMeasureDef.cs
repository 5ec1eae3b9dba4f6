/*
 * Measure definition whose "qDef" entry holds a CombochartHyperCubeMeasureqDef, the object that
 * carries this measure's series settings.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
	[PropertiesFor("SelriTix.Client.Visualizations.CombochartHyperCubeMeasure")]
	public class CombochartHyperCubeMeasureDef : HyperCubeMeasureDef, ICombochartHyperCubeMeasureDef
	{ 
		[JsonProperty("qDef")]
		public CombochartHyperCubeMeasureqDef Def 
		{ 
			get 
			{
				return this.Get<CombochartHyperCubeMeasureqDef>("qDef");
			}
			set
			{
				this.Set("qDef", value);				
			}
		}
		public CombochartHyperCubeMeasureDef():base()
		{ 
			// Seeded so that Def starts non-null, with default series settings.
			this.Set<CombochartHyperCubeMeasureqDef>("qDef", new CombochartHyperCubeMeasureqDef());
		}
	}
}
