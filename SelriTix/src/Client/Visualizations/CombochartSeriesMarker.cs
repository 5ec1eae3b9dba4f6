/*
 * Marker shapes for combo chart series, each member paired with a lowercase name through QixName.
 */
namespace SelriTix.Client.Visualizations
{
    public enum CombochartSeriesMarker
    {
        [Engine.QixName("circle")] Circle,
        [Engine.QixName("rect")] Rect,
        [Engine.QixName("diamond")] Diamond,
        [Engine.QixName("triangle")] Triangle,
        [Engine.QixName("line")] Line
    }
}
