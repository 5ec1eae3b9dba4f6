/*
 * Carries a field name, a sequence of field values and a packed-hash-keys Blob in ordinary private
 * fields rather than inherited slots. A new instance has a null name and a null value sequence
 * until they are set.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    [ValueClass]
    public class InputFieldItem : IInputFieldItem
    {
        private string _fieldName;
        [JsonProperty("qFieldName")]
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        private IEnumerable<FieldValue> _values;
        [JsonProperty("qValues")]
        public IEnumerable<FieldValue> Values
        {
            get { return _values; }
            set { _values = value; }
        }

        private Blob _packedHashKeys;
        [JsonProperty("qPackedHashKeys")]
        public Blob PackedHashKeys
        {
            get { return _packedHashKeys; }
            set { _packedHashKeys = value; }
        }
    }
}
