namespace SelriTix.Client.Visualizations.MapComponents
{
    /// <summary>
    /// The hypercube of a map layer, as the visualization hypercube.
    /// </summary>
    public class VisualizationHyperCube : Visualizations.VisualizationHyperCube
    {
    }

    public class VisualizationHyperCubeDef : Visualizations.VisualizationHyperCubeDef
    {
    }
}
