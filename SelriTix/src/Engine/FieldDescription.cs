/*
 * Describes one field as a JSON data object, each property bound to a q-prefixed key by its
 * JsonProperty attribute and backed by a private field. Properties whose key is missing on reading
 * keep their defaults of false, zero or null. The two string collections therefore stay null
 * rather than empty, so code reading SrcTables or Tags must allow for null.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class FieldDescription : IFieldDescription
    {
        private int _internalNumber;
        private string _name;
        /// <summary>
        /// Typed only as IEnumerable, so whatever collection the deserializer creates is held
        /// without a concrete list type callers can rely on.
        /// </summary>
        private System.Collections.Generic.IEnumerable<string> _srcTables;
        private bool _isSystem;
        private bool _isHidden;
        private bool _isSemantic;
        private bool _distinctOnly;
        /// <summary>
        /// Cardinal is an int, while TotalCount is a long and ByteSize an unsigned long, so only
        /// those two can hold counts beyond the int range.
        /// </summary>
        private int _cardinal;
        private long _totalCount;
        private bool _isLocked;
        private bool _alwaysOneSelected;
        private bool _andMode;
        private bool _isNumeric = false;
        private string _comment;
        private System.Collections.Generic.IEnumerable<string> _tags;
        private bool _isDefinitionOnly;
        private ulong _byteSize;

        [JsonProperty("qInternalNumber")]
        public int InternalNumber { get => _internalNumber; set => _internalNumber = value; }

        [JsonProperty("qName")]
        public string Name { get => _name; set => _name = value; }

        [JsonProperty("qSrcTables")]
        public System.Collections.Generic.IEnumerable<string> SrcTables { get => _srcTables; set => _srcTables = value; }

        [JsonProperty("qIsSystem")]
        public bool IsSystem { get => _isSystem; set => _isSystem = value; }

        [JsonProperty("qIsHidden")]
        public bool IsHidden { get => _isHidden; set => _isHidden = value; }

        [JsonProperty("qIsSemantic")]
        public bool IsSemantic { get => _isSemantic; set => _isSemantic = value; }

        [JsonProperty("qDistinctOnly")]
        public bool DistinctOnly { get => _distinctOnly; set => _distinctOnly = value; }

        [JsonProperty("qCardinal")]
        public int Cardinal { get => _cardinal; set => _cardinal = value; }

        [JsonProperty("qTotalCount")]
        public long TotalCount { get => _totalCount; set => _totalCount = value; }

        [JsonProperty("qIsLocked")]
        public bool IsLocked { get => _isLocked; set => _isLocked = value; }

        [JsonProperty("qAlwaysOneSelected")]
        public bool AlwaysOneSelected { get => _alwaysOneSelected; set => _alwaysOneSelected = value; }

        [JsonProperty("qAndMode")]
        public bool AndMode { get => _andMode; set => _andMode = value; }

        [JsonProperty("qIsNumeric")]
        public bool IsNumeric { get => _isNumeric; set => _isNumeric = value; }

        [JsonProperty("qComment")]
        public string Comment { get => _comment; set => _comment = value; }

        [JsonProperty("qTags")]
        public System.Collections.Generic.IEnumerable<string> Tags { get => _tags; set => _tags = value; }

        [JsonProperty("qIsDefinitionOnly")]
        public bool IsDefinitionOnly { get => _isDefinitionOnly; set => _isDefinitionOnly = value; }

        [JsonProperty("qByteSize")]
        public ulong ByteSize { get => _byteSize; set => _byteSize = value; }
    }
}
