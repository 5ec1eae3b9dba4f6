/*
 * Pairs a field name with a sequence of OneAndOnlyOneSelection entries, each kept in its own
 * backing field and serialized under the q-prefixed JSON name given by its attribute.
 */
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class MongoFieldProperties : IMongoFieldProperties
    {
        private string _fieldName;
        /// <summary>
        /// Stays null until assigned, because no constructor or initializer supplies an empty
        /// default.
        /// </summary>
        private IEnumerable<OneAndOnlyOneSelection> _oneAndOnlyOneSelections;

        [Newtonsoft.Json.JsonProperty("qFieldName")]
        public string FieldName
        {
            get => _fieldName;
            set => _fieldName = value;
        }

        [Newtonsoft.Json.JsonProperty("qOneAndOnlyOneSelections")]
        public IEnumerable<OneAndOnlyOneSelection> OneAndOnlyOneSelections
        {
            get => _oneAndOnlyOneSelections;
            set => _oneAndOnlyOneSelections = value;
        }
    }
}
