/*
 * Describes a trendline as a JSON-mapped object: its type, validation error, coefficients, R2,
 * expression text and element number. Its LayoutFor attribute names NxTrendlineDef, and
 * INxTrendlineDef's PropertiesFor attribute names NxTrendline in return.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [LayoutFor( "SelriTix.Engine.NxTrendlineDef" )]
    public interface INxTrendline : IAbstractStructure
    {
        [JsonProperty("qType")]
        NxLTrendlineType Type { get; set; }

        [JsonProperty("qError")]
        NxValidationError Error { get; set; }

        [JsonProperty("qCoeff")]
        IEnumerable<double> Coeff { get; set; }

        [JsonProperty("qR2")]
        double R2 { get; set; }

        [JsonProperty("qExpression")]
        string Expression { get; set; }

        [JsonProperty("qElemNo")]
        int ElemNo { get; set; }
    }
}
