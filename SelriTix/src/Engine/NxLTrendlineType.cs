/*
 * Numbers eight trendline kinds from 0 to 7, pairing each with an upper-case QixName word.
 */
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    /// <summary>
    /// Different types of trendlines to show in charts.
    /// </summary>
    public enum NxLTrendlineType
    {
        [QixName("AVERAGE")]
        Average = 0,
        [QixName("LINEAR")]
        Linear = 1,
        /// <summary>
        /// The three polynomial members carry their degree, 2 to 4, as both their name suffix and
        /// their value.
        /// </summary>
        [QixName("POLYNOMIAL2")]
        Polynomial2 = 2,
        [QixName("POLYNOMIAL3")]
        Polynomial3 = 3,
        [QixName("POLYNOMIAL4")]
        Polynomial4 = 4,
        [QixName("EXPONENTIAL")]
        Exponential = 5,
        [QixName("POWER")]
        Power = 6,
        [QixName("LOG")]
        Logarithmic = 7
    }
}
