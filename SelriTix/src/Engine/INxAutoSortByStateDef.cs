/*
 * Declares a JSON shape holding one int row count under qDisplayNumberOfRows.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxAutoSortByStateDef
    {
    	[JsonProperty("qDisplayNumberOfRows")]
    	int DisplayNumberOfRows { get; set; }
    }
}
