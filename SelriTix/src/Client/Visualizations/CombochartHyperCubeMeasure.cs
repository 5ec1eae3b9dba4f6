/*
 * Combo chart measure type for layouts; it adds no members beyond HyperCubeMeasure and its
 * interface.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
	[LayoutFor("SelriTix.Client.Visualizations.CombochartHyperCubeMeasureDef")]
	public class CombochartHyperCubeMeasure : HyperCubeMeasure, ICombochartHyperCubeMeasure
	{ 
		public CombochartHyperCubeMeasure():base()
		{ 
		}
	}
}
