/*
 * Declares a JSON shape pairing a field name with its values and a Blob of packed hash keys, each
 * under a fixed "q"-prefixed key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IInputFieldItem
    {
    	[JsonProperty("qFieldName")]
    	string FieldName { get; set; }
    
    	[JsonProperty("qValues")]
    	IEnumerable<FieldValue> Values { get; set; }
    
    	[JsonProperty("qPackedHashKeys")]
    	Blob PackedHashKeys { get; set; }
    }
}
