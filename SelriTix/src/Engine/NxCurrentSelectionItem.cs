/*
 * Holds one entry of the current selection as a plain data object that Newtonsoft.Json fills from
 * and writes to the q-prefixed JSON keys. Each public property maps one JSON key to a private
 * backing field through its JsonProperty attribute. There is no validation, defaulting or derived
 * value, so a key missing from the JSON leaves its field at the C# default of 0, false or null.
 * Sequences are kept as the exact IEnumerable reference assigned, and an absent list reads back as
 * null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine.Definitions;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxCurrentSelectionItem : INxCurrentSelectionItem
    {
        /// <summary>
        /// The numeric fields _total, _selectedCount, _sortIndex and _selectionThreshold are stored
        /// as given; nothing here checks that _selectedCount stays within _total or that any of
        /// them is non-negative.
        /// </summary>
        private int _total;
        private bool _isNum;
        private string _field;
        private bool _locked;
        private bool _oneAndOnlyOne;
        private string _textSearch;
        private int _selectedCount;
        /// <summary>
        /// _selected is a single string kept apart from the number in _selectedCount; this class
        /// does not keep the two in step.
        /// </summary>
        private string _selected;
        /// <summary>
        /// The three sequence fields stay null until assigned, unlike the AbstractStructure-backed
        /// types that seed empty sequences in their constructors.
        /// </summary>
        private IEnumerable<RangeSelectInfo> _rangeInfo;
        private int _sortIndex;
        private NxStateCounts _stateCounts;
        private IEnumerable<NxFieldSelectionInfo> _selectedFieldSelectionInfo;
        private IEnumerable<NxFieldSelectionInfo> _notSelectedFieldSelectionInfo;
        private int _selectionThreshold;
        private string _readableName;
        private bool _isHidden;

        /// <summary>
        /// The private fields carry no attribute, so JSON reaches them only through these
        /// properties and the names given in JsonProperty.
        /// </summary>
        [JsonProperty("qTotal")]
        public int Total
        {
            get { return _total; }
            set { _total = value; }
        }

        [JsonProperty("qIsNum")]
        public bool IsNum
        {
            get { return _isNum; }
            set { _isNum = value; }
        }

        [JsonProperty("qField")]
        public string Field
        {
            get { return _field; }
            set { _field = value; }
        }

        [JsonProperty("qLocked")]
        public bool Locked
        {
            get { return _locked; }
            set { _locked = value; }
        }

        [JsonProperty("qOneAndOnlyOne")]
        public bool OneAndOnlyOne
        {
            get { return _oneAndOnlyOne; }
            set { _oneAndOnlyOne = value; }
        }

        [JsonProperty("qTextSearch")]
        public string TextSearch
        {
            get { return _textSearch; }
            set { _textSearch = value; }
        }

        [JsonProperty("qSelectedCount")]
        public int SelectedCount
        {
            get { return _selectedCount; }
            set { _selectedCount = value; }
        }

        [JsonProperty("qSelected")]
        public string Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        /// <summary>
        /// RangeInfo and both field-selection-info properties return the stored reference itself,
        /// so a lazily evaluated sequence that was assigned is evaluated again on each enumeration.
        /// </summary>
        [JsonProperty("qRangeInfo")]
        public IEnumerable<RangeSelectInfo> RangeInfo
        {
            get { return _rangeInfo; }
            set { _rangeInfo = value; }
        }

        [JsonProperty("qSortIndex")]
        public int SortIndex
        {
            get { return _sortIndex; }
            set { _sortIndex = value; }
        }

        [JsonProperty("qStateCounts")]
        public NxStateCounts StateCounts
        {
            get { return _stateCounts; }
            set { _stateCounts = value; }
        }

        [JsonProperty("qSelectedFieldSelectionInfo")]
        public IEnumerable<NxFieldSelectionInfo> SelectedFieldSelectionInfo
        {
            get { return _selectedFieldSelectionInfo; }
            set { _selectedFieldSelectionInfo = value; }
        }

        [JsonProperty("qNotSelectedFieldSelectionInfo")]
        public IEnumerable<NxFieldSelectionInfo> NotSelectedFieldSelectionInfo
        {
            get { return _notSelectedFieldSelectionInfo; }
            set { _notSelectedFieldSelectionInfo = value; }
        }

        [JsonProperty("qSelectionThreshold")]
        public int SelectionThreshold
        {
            get { return _selectionThreshold; }
            set { _selectionThreshold = value; }
        }

        [JsonProperty("qReadableName")]
        public string ReadableName
        {
            get { return _readableName; }
            set { _readableName = value; }
        }

        [JsonProperty("qIsHidden")]
        public bool IsHidden
        {
            get { return _isHidden; }
            set { _isHidden = value; }
        }
    }
}
