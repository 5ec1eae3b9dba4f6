using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains informaion about a fieldDefinition for DerivedDefinitions.
    /// </summary>
    [ValueClass()]
    public partial interface INxFieldDerivedDefinition
    {
        /// <summary>
        /// Property for the name.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Property for the expression used for expression type DerivedDefinitins. 
        /// </summary>
        [JsonProperty("qExpression")]
        string Expression { get; set; }

        /// <summary>
        /// Property for tags.
        /// </summary>
        [JsonProperty("qTags")]
        IEnumerable<string> Tags { get; set; }

    }

}
