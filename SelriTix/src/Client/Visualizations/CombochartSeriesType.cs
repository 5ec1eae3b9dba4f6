/*
 * Combo chart series draw types, each paired with a lowercase QixName.
 */
namespace SelriTix.Client.Visualizations
{
    public enum CombochartSeriesType
    {
        [Engine.QixName("bar")] Bar,
        [Engine.QixName("line")] Line,
        [Engine.QixName("marker")] Marker
    }
}
