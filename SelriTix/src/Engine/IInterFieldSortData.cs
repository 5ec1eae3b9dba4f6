/*
 * Declares a JSON shape holding a name and a reversed flag for inter-field sorting.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IInterFieldSortData
    {
    	[JsonProperty("qName")]
    	string Name { get; set; }
    
    	[JsonProperty("qReversed")]
    	bool Reversed { get; set; }
    }
}
