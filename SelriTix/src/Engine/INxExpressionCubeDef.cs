using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains the expressions in a xpressionHypercube.
    /// </summary>
    [ValueClass()]
    [JsonObject()]
    public partial interface INxExpressionCubeDef: IAbstractStructure
    {

        /// <summary>
        /// Property containing condition for inclusion of expression columns.
        /// </summary>
        [JsonProperty("qIf")]
        ValueExpr If { get; set; }

        /// <summary>
        /// Property containing array of expressions.    
        /// </summary>
        [JsonProperty("qExpression")]
        IEnumerable<NxExpressionCubeExpr> Expression { get; set; }

    }

}
