#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	/// <summary>
	/// Chart drawing mode
	/// </summary>
	public enum GraphMode
	{
		/// <summary>
		/// Bar chart
		/// </summary>
		GRAPH_MODE_BAR,
		/// <summary>
		/// Pie chart
		/// </summary>
		GRAPH_MODE_PIE,
		/// <summary>
		/// Pivot table
		/// </summary>
		GRAPH_MODE_PIVOTTABLE,
		/// <summary>
		/// Scatter chart (not implemented) (not available in Garvovex Sense)
		/// </summary>
		GRAPH_MODE_SCATTER,
		/// <summary>
		/// Line chart (not implemented)
		/// </summary>
		GRAPH_MODE_LINE,
		/// <summary>
		/// Straight table
		/// </summary>
		GRAPH_MODE_STRAIGHTTABLE,
		/// <summary>
		/// Combo chart, combination of bar and line (not implemented) (not available in Garvovex Sense)
		/// </summary>
		GRAPH_MODE_COMBO,
		/// <summary>
		/// Radar chart (not available in Garvovex Sense)
		/// </summary>
		GRAPH_MODE_RADAR,
		/// <summary>
		/// Gauge (not available in Garvovex Sense)
		/// </summary>
		GRAPH_MODE_GAUGE,
		/// <summary>
		/// Pivot table invisible at client side. This display mode is used to generate data
		/// </summary>
		GRAPH_MODE_GRID,
		/// <summary>
		/// Block chart. Not used. (not available in Garvovex Sense)
		/// </summary>
		GRAPH_MODE_BLOCK,
		/// <summary>
		/// Funnel chart. (not available in Garvovex Sense)
		/// </summary>
		GRAPH_MODE_FUNNEL,
		/// <summary>
		/// Mekko chart
		/// </summary>
		GRAPH_MODE_MEKKO,
		/// <summary>
		/// For internal use only
		/// </summary>
		GRAPH_MODE_LAST
	}
}
