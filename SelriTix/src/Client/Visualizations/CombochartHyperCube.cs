/*
 * The hypercube carried by CombochartLayout, adding a list of per-measure details read and written
 * under "qMeasureInfo".
 */
using System.Collections.Generic;
using System.Linq;
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
	[LayoutFor("SelriTix.Client.Visualizations.CombochartHyperCubeDef")]
	public class CombochartHyperCube : VisualizationHyperCube, ICombochartHyperCube
	{ 
		[JsonProperty("qMeasureInfo")]
		public virtual IEnumerable<CombochartHyperCubeMeasureq> MeasureInfo 
		{ 
			get 
			{
				return this.Get<IEnumerable<CombochartHyperCubeMeasureq>>("qMeasureInfo");
			}
			set
			{
				this.Set("qMeasureInfo", value);				
			}
		}
		public CombochartHyperCube():base()
		{ 
			// Seeded with an empty sequence, so a fresh instance can be enumerated without a null
			// check.
			this.Set<IEnumerable<CombochartHyperCubeMeasureq>>("qMeasureInfo", Enumerable.Empty<CombochartHyperCubeMeasureq>());
		}
	}
}
