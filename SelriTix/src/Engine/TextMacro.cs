/*
 * Describes a text macro as plain serializable data: a tag, two sequence numbers, a display string
 * and system and reserved flags. Each property only wraps a private field with no validation, so
 * any mix of flags and numbers round-trips through JSON unchanged.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class TextMacro : ITextMacro
    {
        private string _tag;
        /// <summary>
        /// RefSeqNo and SetSeqNo are independent integers; the class keeps no order between them.
        /// </summary>
        private int _refSeqNo;
        private int _setSeqNo;
        private string _displayString;
        private bool _isSystem;
        private bool _isReserved;

        [JsonProperty("qTag")]
        public string Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        [JsonProperty("qRefSeqNo")]
        public int RefSeqNo
        {
            get { return _refSeqNo; }
            set { _refSeqNo = value; }
        }

        [JsonProperty("qSetSeqNo")]
        public int SetSeqNo
        {
            get { return _setSeqNo; }
            set { _setSeqNo = value; }
        }

        [JsonProperty("qDisplayString")]
        public string DisplayString
        {
            get { return _displayString; }
            set { _displayString = value; }
        }

        [JsonProperty("qIsSystem")]
        public bool IsSystem
        {
            get { return _isSystem; }
            set { _isSystem = value; }
        }

        [JsonProperty("qIsReserved")]
        public bool IsReserved
        {
            get { return _isReserved; }
            set { _isReserved = value; }
        }
    }
}
