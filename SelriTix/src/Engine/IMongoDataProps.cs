/*
 * Declares a JSON shape holding a sequence of BoolArray values under qDiscoupledVectors.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IMongoDataProps
    {
    	[JsonProperty("qDiscoupledVectors")]
    	IEnumerable<BoolArray> DiscoupledVectors { get; set; }
    }
}
