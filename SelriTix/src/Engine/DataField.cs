/*
 * Describes one field of a data table: its name, a key flag and an original field name. Each is a
 * plain field-backed property serialized under a q-prefixed key.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class DataField : IDataField
    {
        #region IDataField Members

        private string _name;
        [JsonProperty("qName")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private bool _isKey;
        [JsonProperty("qIsKey")]
        public bool IsKey
        {
            get { return _isKey; }
            set { _isKey = value; }
        }

        private string _originalFieldName;
        /// <summary>
        /// This property is kept separately from Name, so the two can hold different values, and it
        /// stays null when qOriginalFieldName is absent.
        /// </summary>
        [JsonProperty("qOriginalFieldName")]
        public string OriginalFieldName
        {
            get { return _originalFieldName; }
            set { _originalFieldName = value; }
        }
        #endregion
    }
}
