/*
 * Declares a JSON shape carrying only a LineageGraphType under qType.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface ILineageGraphOptionsInternal
    {
    	[JsonProperty("qType")]
    	LineageGraphType Type { get; set; }
    }
}
