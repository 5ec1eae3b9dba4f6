/*
 * Declares a JSON shape holding a sequence of NxSimpleValue entries under qValues.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxAttributeExpressionValues
    {
    	[JsonProperty("qValues")]
    	IEnumerable<NxSimpleValue> Values { get; set; }
    }
}
