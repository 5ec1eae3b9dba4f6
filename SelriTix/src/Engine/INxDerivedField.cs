using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Containes fieldDefinition for derivedDefinitions.
    /// </summary>
    [ValueClass()]
    [JsonObject()]
    public partial interface INxDerivedField : IAbstractStructure
    {
        /// <summary>
        /// Property for the id of a derivedDefinition. 
        /// </summary>
        [JsonProperty("qId")]
        string Id { get; set; }

        /// <summary>
        /// Property for the name of a derivedDefinition. 
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Property for the method used to calculate the derived fields. (Expressions to represent TypeMax and TypeMin)
        /// </summary>
        [JsonProperty("qMethod")]
        string Method { get; set; }

        /// <summary>
        /// Property for the expression used for TypeExpression derivedDefinitions.
        /// </summary>
        [JsonProperty("qExpr")]
        string Expr { get; set; }

        /// <summary>
        /// Property for tags. 
        /// </summary>
        [JsonProperty("qTags")]
        IEnumerable<string> Tags { get; set; }
    }

}
