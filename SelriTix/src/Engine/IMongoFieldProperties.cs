/*
 * Declares a JSON shape pairing a field name with a sequence of OneAndOnlyOneSelection entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IMongoFieldProperties
    {
    	[JsonProperty("qFieldName")]
    	string FieldName { get; set; }
    
    	[JsonProperty("qOneAndOnlyOneSelections")]
    	IEnumerable<OneAndOnlyOneSelection> OneAndOnlyOneSelections { get; set; }
    }
}
