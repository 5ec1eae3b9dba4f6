using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Struct of field expressions. 
    /// </summary>
    [ValueClass()]
    public partial interface INxFieldDescriptor
    {
        /// <summary>
        /// Property for the name of the field expression.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Property for the expression of the field expression. 
        /// </summary>
        [JsonProperty("qExpr")]
        string Expr { get; set; }


    }

}
