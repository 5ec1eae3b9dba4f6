using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains the expression expression cube definition. 
    /// </summary>
    [JsonObject()]
    [ValueClass()]
    public partial interface INxExpressionCubeExpr: IAbstractStructure
    {
        /// <summary>
        /// Property containing the expression definition.
        /// </summary>
        [JsonProperty("qDef")]
        string Def { get; set; }

        /// <summary>
        /// Property for number formatting.
        /// </summary>
        [JsonProperty("qNumFormat")]
        FieldAttributes NumFormat { get; set; }

    }

}
