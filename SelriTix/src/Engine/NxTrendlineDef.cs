/*
 * Holds the settings that request a trendline, stored as JSON-named entries through the inherited
 * Get and Set. Its PropertiesFor attribute names NxTrendline, which names this class back through
 * LayoutFor. The constructor gives four of the five entries explicit starting values and leaves
 * Type unset. XColIx starts at -1 rather than the int default 0.
 */
using System;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// The paired class is named only by this string, so a rename of NxTrendline has to be carried
    /// into it by hand.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.NxTrendline")]
    public class NxTrendlineDef : AbstractStructure, INxTrendlineDef
    {
        [JsonProperty("qType")]
        public NxLTrendlineType Type
        {
            get { return Get<NxLTrendlineType>("qType"); }
            set { Set("qType", value); }
        }

        [JsonProperty("qXColIx")]
        public int XColIx
        {
            get { return Get<int>("qXColIx"); }
            set { Set("qXColIx", value); }
        }

        [JsonProperty("qCalcR2")]
        public bool CalcR2
        {
            get { return Get<bool>("qCalcR2"); }
            set { Set("qCalcR2", value); }
        }

        [JsonProperty("qContinuousXAxis")]
        public NxContinuousMode ContinuousXAxis
        {
            get { return Get<NxContinuousMode>("qContinuousXAxis"); }
            set { Set("qContinuousXAxis", value); }
        }

        [JsonProperty("qMultiDimMode")]
        public NxTrendlineMode MultiDimMode
        {
            get { return Get<NxTrendlineMode>("qMultiDimMode"); }
            set { Set("qMultiDimMode", value); }
        }

        /// <summary>
        /// Creates an instance of NxTrendlineDef and assigns default values for its properties.
        /// </summary>
        public NxTrendlineDef()
        {
            // XColIx is the only numeric entry seeded away from its type's default: -1, not 0;
            // code that tests for an unset column should compare against -1. The two enum entries
            // are seeded with specific members rather than left unset.
            Set<int>("qXColIx", -1);
            Set<bool>("qCalcR2", false);
            Set<NxContinuousMode>("qContinuousXAxis", NxContinuousMode.CONTINUOUS_NEVER);
            Set<NxTrendlineMode>("qMultiDimMode", NxTrendlineMode.TRENDLINE_MULTILINE);
        }

    }
}
