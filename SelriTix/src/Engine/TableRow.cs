/*
 * Holds one row as an enumerable of FieldValue entries, serialized under qValue and null until
 * set.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class TableRow : ITableRow
    {
        private IEnumerable<FieldValue> _value;

        [JsonProperty("qValue")]
        public IEnumerable<FieldValue> Value
        {
            get => _value;
            set => _value = value;
        }
    }
}
