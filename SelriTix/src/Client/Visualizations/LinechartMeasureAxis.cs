using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;

namespace SelriTix.Client.Visualizations
{
	/// <summary>
	/// Measure axis for linechart.
	/// </summary>
	public class LinechartMeasureAxis : MeasureAxis, ILinechartMeasureAxis
	{
		/// <summary>
		/// Constructor for LinechartMeasureAxis.
		/// </summary>
		public LinechartMeasureAxis()
		{
			// Only logarithmic gets a default here. Other axis defaults come from MeasureAxis.
			Set<bool>("logarithmic", false);
		}

		/// <summary>
		/// Using a logarithmic scale.
		/// </summary>
		[JsonProperty("logarithmic")]
		public bool Logarithmic
		{
			get { return Get<bool>("logarithmic"); }
			set { Set<bool>("logarithmic", value); }
		}
	}
}
