/*
 * Declares a JSON shape that reports, for a field name, a count of values and a count of excluded
 * values as ints.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface ILayoutFieldInfo
    {
    	[JsonProperty("qFieldName")]
    	string FieldName { get; set; }
    
    	[JsonProperty("qValuesCount")]
    	int ValuesCount { get; set; }
    
    	[JsonProperty("qExcludedValuesCount")]
    	int ExcludedValuesCount { get; set; }
    }
}
