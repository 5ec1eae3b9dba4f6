using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Client.Visualizations
{
	/// <summary>
	/// The QIX engine API offers the possibility to create linechart visualizations.
	/// </summary>
	public class Linechart : VisualizationBase, ILinechart
	{
		/// <summary>
		/// Runs once, before the first Linechart is built or a static member of it is used, so the
		/// "linechart" mapping exists only after the type has been touched.
		/// </summary>
		static Linechart()
		{
			RegisterQixSubTypeInternal<Linechart>("linechart");
		}

		/// <summary>
		/// Property object for the linechart.
		/// </summary>
		public new LinechartProperties Properties { get { return (LinechartProperties)base.Properties; } set { base.Properties = value; } }

		/// <summary>
		/// Layout of the linechart, i.e. the current selections.
		/// </summary>
		public new LinechartLayout Layout { get { return (LinechartLayout)base.Layout; } }

		/// <summary>
		/// Using this object, it is possible to retrieve parts of the data in the hypercube.
		/// </summary>
		public HyperCubePager HyperCubePager
		{
			get
			{
				if (_hyperCubePager == null)
				{
					// Built on first read and reused afterwards. The path names the qHyperCubeDef
					// key of the properties, the key LinechartProperties fills by default.
					_hyperCubePager = GetHyperCubePager("/qHyperCubeDef");
				}

				return _hyperCubePager;
			}
		}
		private HyperCubePager _hyperCubePager = null;

		/// <summary>
		/// Constructs a linechart using its handle.
		/// </summary>
		/// <param name="handle">Handle on the master session object linechart.</param>
		public Linechart(int handle) : base(handle) { }

		/// <summary>
		/// Gets the linechart properties asynchronously.
		/// </summary>
		/// <returns>Task for the properties</returns>
		public new Task<LinechartProperties> GetPropertiesAsync()
		{
			// The cast matches the type OnGetPropertiesAsync below asks for; a different type
			// would throw InvalidCastException inside the continuation. If the base task faults,
			// reading Result rethrows, so the returned task faults too.
			return base.GetPropertiesAsync().ContinueWith(task => (LinechartProperties)task.Result);
		}

		/// <summary>
		/// Gets the linechart layout asynchronously.
		/// </summary>
		/// <returns>Task for the layout</returns>
		public new Task<LinechartLayout> GetLayoutAsync()
		{
			// Same cast pattern as GetPropertiesAsync, matched to the LinechartLayout requested by
			// OnGetLayoutAsync below.
			return base.GetLayoutAsync().ContinueWith(task => (LinechartLayout)task.Result);
		}

		/// <summary>
		/// Handles the response from an object that inherits from the Linechart, in response to a GetLayout call.
		/// </summary>
		protected override GenericObjectLayout OnGetLayoutAsync(Response response)
		{
			// Chooses the concrete layout type, which the typed Layout property and GetLayoutAsync
			// then cast to.
			return OnGetLayoutAsync<LinechartLayout>(response);
		}

		protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
		{
			return OnGetPropertiesAsync<LinechartProperties>(response);
		}

		private bool _disposed = false;

		/// <summary>
		/// The flag is set before the base call, so a second call, even one made from inside
		/// base.Dispose, returns without disposing twice.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!_disposed)
			{
				_disposed = true;

				base.Dispose(disposing);
			}
		}

		protected override GenericObject OnGetMasterObjectAsync(Response response)
		{
			// The master is read from the "qReturn" field as a Linechart, so it gets the same
			// typed Properties and Layout views as this object.
			return response.Result<Linechart>("qReturn");
		}
	}

	/// <summary>
	/// The layout of the LinechartProperties class, which is the properties of a linechart.
	/// </summary>
	[LayoutFor("SelriTix.Client.Visualizations.LinechartProperties")]
	public class LinechartLayout : VisualizationBaseLayout, ILinechartLayout
	{
		/// <summary>
		/// Constructs the LinechartLayout.
		/// </summary>
		public LinechartLayout()
		{
			// These defaults match the LinechartProperties constructor, so a layout not yet filled
			// from the engine reads like fresh properties. The layout holds qHyperCube where the
			// properties hold qHyperCubeDef.
			Set<ReferenceLinesContainer>("refLine", new ReferenceLinesContainer());
			Set<LinechartPropertiesLineType>("lineType", LinechartPropertiesLineType.Line);
			Set<bool>("stackedArea", false);
			Set<bool>("separateStacking", true);
			Set<bool>("preferContinuousAxis", true);
			Set<float>("scrollStartPos", 0);
			Set<NullMode>("nullMode", NullMode.Gap);
			Set<LinechartDataPoint>("dataPoint", new LinechartDataPoint());
			Set<GridLines>("gridLine", new GridLines());
			Set<ColorMode>("color", new ColorMode());
			Set<Legend>("legend", new Legend());
			Set<DimensionAxis>("dimensionAxis", new DimensionAxis());
			Set<LinechartMeasureAxis>("measureAxis", new LinechartMeasureAxis());
			Set<VisualizationHyperCube>("qHyperCube", new VisualizationHyperCube());
		}

		/// <summary>
		/// Reference lines for this linechart visualization.
		/// </summary>
		[JsonProperty("refLine")]
		public ReferenceLinesContainer RefLine
		{
			// Layout getters read only this object's own values. Unlike LinechartProperties, there
			// is no ExtendsId redirect here.
			get { return Get<ReferenceLinesContainer>("refLine"); }
			set { Set<ReferenceLinesContainer>("refLine", value); }
		}

		/// <summary>
		/// Type of line.
		/// </summary>
		[JsonProperty("lineType")]
		public LinechartPropertiesLineType LineType
		{
			get { return Get<LinechartPropertiesLineType>("lineType"); }
			set { Set<LinechartPropertiesLineType>("lineType", value); }
		}

		/// <summary>
		/// Determines whether the linechart is stacked or not.
		/// </summary>
		[JsonProperty("stackedArea")]
		public bool StackedArea
		{
			get { return Get<bool>("stackedArea"); }
			set { Set<bool>("stackedArea", value); }
		}

		/// <summary>
		/// Separate stacking.
		/// </summary>
		[JsonProperty("separateStacking")]
		public bool SeparateStacking
		{
			get { return Get<bool>("separateStacking"); }
			set { Set<bool>("separateStacking", value); }
		}

		/// <summary>
		/// Prefer continuous axis.
		/// </summary>
		[JsonProperty("preferContinuousAxis")]
		public bool PreferContinuousAxis
		{
			get { return Get<bool>("preferContinuousAxis"); }
			set { Set<bool>("preferContinuousAxis", value); }
		}

		/// <summary>
		/// Scroll start position.
		/// </summary>
		[JsonProperty("scrollStartPos")]
		public float ScrollStartPos
		{
			get { return Get<float>("scrollStartPos"); }
			set { Set<float>("scrollStartPos", value); }
		}

		/// <summary>
		/// How to handle null values.
		/// </summary>
		[JsonProperty("nullMode")]
		public NullMode NullMode
		{
			get { return Get<NullMode>("nullMode"); }
			set { Set<NullMode>("nullMode", value); }
		}

		/// <summary>
		/// Linechart data point mode.
		/// </summary>
		[JsonProperty("dataPoint")]
		public LinechartDataPoint DataPoint
		{
			get { return Get<LinechartDataPoint>("dataPoint"); }
			set { Set<LinechartDataPoint>("dataPoint", value); }
		}

		/// <summary>
		/// The grid line.
		/// </summary>
		[JsonProperty("gridLine")]
		public GridLines GridLine
		{
			get { return Get<GridLines>("gridLine"); }
			set { Set<GridLines>("gridLine", value); }
		}

		/// <summary>
		/// The color of the chart.
		/// </summary>
		[JsonProperty("color")]
		public ColorMode Color
		{
			get { return Get<ColorMode>("color"); }
			set { Set<ColorMode>("color", value); }
		}

		/// <summary>
		/// legend. The position and style of the legend.
		/// </summary>
		[JsonProperty("legend")]
		public Legend Legend
		{
			get { return Get<Legend>("legend"); }
			set { Set<Legend>("legend", value); }
		}

		/// <summary>
		/// The dimension axis of the linechart.
		/// </summary>
		[JsonProperty("dimensionAxis")]
		public DimensionAxis DimensionAxis
		{
			get { return Get<DimensionAxis>("dimensionAxis"); }
			set { Set<DimensionAxis>("dimensionAxis", value); }
		}

		/// <summary>
		/// Defines measure axes.
		/// </summary>
		[JsonProperty("measureAxis")]
		public LinechartMeasureAxis MeasureAxis
		{
			get { return Get<LinechartMeasureAxis>("measureAxis"); }
			set { Set<LinechartMeasureAxis>("measureAxis", value); }
		}

		/// <summary>
		/// HyperCube.
		/// </summary>
		[JsonProperty("qHyperCube")]
		public new VisualizationHyperCube HyperCube
		{
			// The new modifier hides the base HyperCube. Code that holds a base-typed reference
			// reaches the base member, not this one.
			get { return Get<VisualizationHyperCube>("qHyperCube"); }
			set { Set<VisualizationHyperCube>("qHyperCube", value); }
		}
	}
}
