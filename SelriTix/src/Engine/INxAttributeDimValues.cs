/*
 * Declares a JSON shape holding a sequence of NxSimpleDimValue entries under qValues.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxAttributeDimValues
    {
    	[JsonProperty("qValues")]
    	IEnumerable<NxSimpleDimValue> Values { get; set; }
    }
}
