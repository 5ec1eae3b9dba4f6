using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Gauge shape, written as "radial" or "bar" through QixName.
    /// </summary>
    public enum GaugePropertiesGaugetype
    {
        /// <summary>
        /// radial
        /// </summary>
        [QixName("radial")] Radial,

        /// <summary>
        /// bar
        /// </summary>
        [QixName("bar")] Bar
    }

    /// <summary>
    /// Gauge orientation. Each member maps to its lower-case JSON string.
    /// </summary>
    public enum GaugePropertiesOrientation
    {
        /// <summary>
        /// vertical
        /// </summary>
        [QixName("vertical")] Vertical,

        /// <summary>
        /// horizontal
        /// </summary>
        [QixName("horizontal")] Horizontal
    }

    /// <summary>
    /// Value mode of the gauge: absolute or relative.
    /// </summary>
    public enum GaugePropertiesValueMode
    {
        /// <summary>
        /// absolute
        /// </summary>
        [QixName("absolute")] Absolute,

        /// <summary>
        /// Relative
        /// </summary>
        [QixName("relative")] Relative
    }
}
