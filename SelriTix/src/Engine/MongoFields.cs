/*
 * Wraps a sequence of MongoFieldProperties entries, serialized as qFieldStates, so a set of
 * per-field states travels as one JSON object.
 */
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class MongoFields : IMongoFields
    {
        private IEnumerable<MongoFieldProperties> _fieldStates;

        [Newtonsoft.Json.JsonProperty("qFieldStates")]
        public IEnumerable<MongoFieldProperties> FieldStates
        {
            get => _fieldStates;
            set => _fieldStates = value;
        }
    }
}
