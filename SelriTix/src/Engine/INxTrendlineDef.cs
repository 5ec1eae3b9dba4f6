/*
 * Defines a trendline request: its type, an X column index, the qCalcR2 flag, a continuous-X mode
 * and a multi-dimension mode. CalcR2 is a plain bool, while both modes are enum-typed.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [PropertiesFor( "SelriTix.Engine.NxTrendline" )]
    public interface INxTrendlineDef : IAbstractStructure
    {
        [JsonProperty("qType")]
        NxLTrendlineType Type { get; set; }

        [JsonProperty("qXColIx")]
        int XColIx { get; set; }

        [JsonProperty("qCalcR2")]
        bool CalcR2 { get; set; }

        [JsonProperty("qContinuousXAxis")]
        NxContinuousMode ContinuousXAxis { get; set; }

        [JsonProperty("qMultiDimMode")]
        NxTrendlineMode MultiDimMode { get; set; }
    }
}
