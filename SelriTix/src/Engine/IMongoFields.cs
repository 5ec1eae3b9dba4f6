/*
 * Declares a JSON shape holding a sequence of MongoFieldProperties under qFieldStates.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IMongoFields
    {
    	[JsonProperty("qFieldStates")]
    	IEnumerable<MongoFieldProperties> FieldStates { get; set; }
    }
}
