/*
 * The hypercube definition carried by CombochartProperties, with its measure definitions read and
 * written under "qMeasures".
 */
using System.Collections.Generic;
using System.Linq;
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
	[PropertiesFor("SelriTix.Client.Visualizations.CombochartHyperCube")]
	public class CombochartHyperCubeDef : VisualizationHyperCubeDef, ICombochartHyperCubeDef
	{ 
		[JsonProperty("qMeasures")]
		public IEnumerable<CombochartHyperCubeMeasureDef> Measures 
		{ 
			get 
			{
				return this.Get<IEnumerable<CombochartHyperCubeMeasureDef>>("qMeasures");
			}
			set
			{
				this.Set("qMeasures", value);				
			}
		}
		public CombochartHyperCubeDef():base()
		{ 
			// An empty sequence is stored up front, so Measures is not null on a fresh instance.
			this.Set<IEnumerable<CombochartHyperCubeMeasureDef>>("qMeasures", Enumerable.Empty<CombochartHyperCubeMeasureDef>());
		}
	}
}
