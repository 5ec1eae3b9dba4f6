/*
 * Pairs a field name with a selection mode value. Both are kept in private fields and mapped to
 * q-prefixed JSON names.
 */
using Newtonsoft.Json;

using SelriTix.Utilities;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxFieldSelectionInfo : INxFieldSelectionInfo
    {
        private string _name = null;
        /// <summary>
        /// The mode field has no initializer, so it holds the default value of NxFieldSelectionMode
        /// until it is set or deserialized.
        /// </summary>
        private NxFieldSelectionMode _fieldSelectionMode;

        [JsonProperty("qName")]
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        [JsonProperty("qFieldSelectionMode")]
        public NxFieldSelectionMode FieldSelectionMode
        {
            get
            {
                return _fieldSelectionMode;
            }

            set
            {
                _fieldSelectionMode = value;
            }
        }
    }
}
