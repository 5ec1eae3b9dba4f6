using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains the cardinalities of a dimemsion.
    /// </summary>
    [ValueClass()]
    public partial interface INxCardinalities
    {

        /// <summary>
        /// Property for the number of values from the hypercube only.
        /// </summary>
        [JsonProperty("qCardinal")]
        int Cardinal { get; set; }

        /// <summary>
        /// Property for the number of visible (excldude hidden ones) values from the hypercube only.
        /// </summary>
        [JsonProperty("qHypercubeCardinal")]
        int HypercubeCardinal { get; set; }

        /// <summary>
        /// Property for number of values from the hypercube + number of added values.  
        /// </summary>
        [JsonProperty("qAllValuesCardinal")]
        int AllValuesCardinal { get; set; }


    }

}
