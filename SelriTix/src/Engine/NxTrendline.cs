/*
 * Holds the JSON-named entries of a computed trendline: its type, error, coefficient list, R2,
 * expression text and element number, kept by the inherited Get and Set under keys matching each
 * attribute. The constructor seeds only the coefficient list, with an empty sequence. The
 * LayoutFor attribute pairs this class with NxTrendlineDef, which names this class back through
 * PropertiesFor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// The paired type is named as a string literal, so renaming NxTrendlineDef requires editing
    /// this text as well as the matching PropertiesFor on that class.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.NxTrendlineDef")]
    public class NxTrendline : AbstractStructure, INxTrendline
    {
        [JsonProperty("qType")]
        public NxLTrendlineType Type
        {
            get { return Get<NxLTrendlineType>("qType"); }
            set { Set("qType", value); }
        }

        [JsonProperty("qError")]
        public NxValidationError Error
        {
            get { return Get<NxValidationError>("qError"); }
            set { Set("qError", value); }
        }

        /// <summary>
        /// Coeff is a double sequence with no length rule here; the constructor seeds it empty, so
        /// a new instance reports zero coefficients rather than an unset entry.
        /// </summary>
        [JsonProperty("qCoeff")]
        public IEnumerable<double> Coeff
        {
            get { return Get<IEnumerable<double>>("qCoeff"); }
            set { Set("qCoeff", value); }
        }

        [JsonProperty("qR2")]
        public double R2
        {
            get { return Get<double>("qR2"); }
            set { Set("qR2", value); }
        }

        [JsonProperty("qExpression")]
        public string Expression
        {
            get { return Get<string>("qExpression"); }
            set { Set("qExpression", value); }
        }

        [JsonProperty("qElemNo")]
        public int ElemNo
        {
            get { return Get<int>("qElemNo"); }
            set { Set("qElemNo", value); }
        }

        /// <summary>
        /// Creates an instance of NxTrendline and assigns default values for its properties.
        /// </summary>
        public NxTrendline()
        {
            Set<IEnumerable<double>>("qCoeff", Enumerable.Empty<double>());
        }

    }
}
