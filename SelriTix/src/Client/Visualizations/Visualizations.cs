using SelriTix.ArgumentExceptions;
using SelriTix.Client.Visualizations;
using SelriTix.Client.Visualizations.BarchartComponents;
using SelriTix.Client.Visualizations.BoxplotComponents;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Client.Visualizations.DistributionplotComponents;
using SelriTix.Client.Visualizations.HistogramComponents;
using SelriTix.Client.Visualizations.PointchartComponents;
using SelriTix.Client.Visualizations.Timeline;
using SelriTix.Client.Visualizations.Picasso;
using SelriTix.Client.Visualizations.VariableCardComponents;
using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations {
    //VIZ:FILTERPANE.JSON

    /// <summary>
    /// Defines a /visualization/filterpane object.
    /// </summary>
    public interface IFilterpane : IVisualizationBase {

        /// <summary>
        /// Gets or sets the properties-object.
        /// </summary>
        new FilterpaneProperties Properties {get; set;}

        /// <summary>
        /// Gets the layout-object.
        /// </summary>
        new FilterpaneLayout Layout {get;}

        /// <summary>
        /// Gets the properties of the visualization.
        /// </summary>
        new Task<FilterpaneProperties> GetPropertiesAsync();

        /// <summary>
        /// Gets the layout of the visualization.
        /// </summary>
        new Task<FilterpaneLayout> GetLayoutAsync();
    }
    //VIZ:GAUGE.JSON

    /// <summary>
    /// Defines a /visualization/gauge object.
    /// </summary>
    public interface IGauge : IVisualizationBase {

        /// <summary>
        /// Gets or sets the properties-object.
        /// </summary>
        new GaugeProperties Properties {get; set;}

        /// <summary>
        /// Gets the hypercube pager.
        /// </summary>
        new Engine.HyperCubePager HyperCubePager {get;}

        /// <summary>
        /// Gets the layout-object.
        /// </summary>
        new GaugeLayout Layout {get;}

        /// <summary>
        /// Gets the properties of the visualization.
        /// </summary>
        new Task<GaugeProperties> GetPropertiesAsync();

        /// <summary>
        /// Gets the layout of the visualization.
        /// </summary>
        new Task<GaugeLayout> GetLayoutAsync();
    }
    //VIZ:HISTOGRAM.JSON

    /// <summary>
    /// Defines a /visualization/histogram object.
    /// </summary>
    public interface IHistogram : IVisualizationBase {

        /// <summary>
        /// Gets or sets the properties-object.
        /// </summary>
        new HistogramProperties Properties {get; set;}

        /// <summary>
        /// Gets the hypercube pager.
        /// </summary>
        new Engine.HyperCubePager HyperCubePager {get;}

        /// <summary>
        /// Gets the layout-object.
        /// </summary>
        new HistogramLayout Layout {get;}

        /// <summary>
        /// Gets the properties of the visualization.
        /// </summary>
        new Task<HistogramProperties> GetPropertiesAsync();

        /// <summary>
        /// Gets the layout of the visualization.
        /// </summary>
        new Task<HistogramLayout> GetLayoutAsync();
    }
    //VIZ:KPI.JSON

    /// <summary>
    /// Defines a /visualization/kpi object.
    /// </summary>
    public interface IKpi : IVisualizationBase {

        /// <summary>
        /// Gets or sets the properties-object.
        /// </summary>
        new KpiProperties Properties {get; set;}

        /// <summary>
        /// Gets the hypercube pager.
        /// </summary>
        new Engine.HyperCubePager HyperCubePager {get;}

        /// <summary>
        /// Gets the layout-object.
        /// </summary>
        new KpiLayout Layout {get;}

        /// <summary>
        /// Gets the properties of the visualization.
        /// </summary>
        new Task<KpiProperties> GetPropertiesAsync();

        /// <summary>
        /// Gets the layout of the visualization.
        /// </summary>
        new Task<KpiLayout> GetLayoutAsync();
    }
}
