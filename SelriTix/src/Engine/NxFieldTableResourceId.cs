/*
 * Holds one table name and one resource id as strings, forming the entries listed by
 * NxFieldResourceId.ResourceIds. Both are null until set.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;


namespace SelriTix.Engine
{
    [ValueClass]
    public class NxFieldTableResourceId : INxFieldTableResourceId
    {
        /// <summary>
        /// Each field is read and written only through its property. The JSON keys qTable and
        /// qResourceId come from the attributes, not from the field names.
        /// </summary>
        private string _table = null;
        private string _resourceId = null;

        [JsonProperty("qTable")]
        public string Table
        {
            get
            {
                return _table;
            }

            set
            {
                _table = value;
            }
        }

        [JsonProperty("qResourceId")]
        public string ResourceId
        {
            get
            {
                return _resourceId;
            }

            set
            {
                _resourceId = value;
            }
        }
    }
}
