/*
 * Declares a JSON shape holding a sequence of NxAxisTicks under qAxis.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxAxisData
    {
    	[JsonProperty("qAxis")]
    	IEnumerable<NxAxisTicks> Axis { get; set; }
    }
}
