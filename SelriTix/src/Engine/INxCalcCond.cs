using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Displays the calculation condition on dimension level.
    /// </summary>
    [ValueClass()]
    [JsonObject()]
    public partial interface INxCalcCond : IAbstractStructure
    {

        /// <summary>
        /// Property for the calculation condition.
        /// </summary>
        [JsonProperty("qCond")]
        ValueExpr Cond { get; set; }

        /// <summary>
        /// Property for the message that will appear if the calculation condition is not fulfilled.
        /// </summary>
        [JsonProperty("qMsg")]
        StringExpr Msg { get; set; }

    }

}
