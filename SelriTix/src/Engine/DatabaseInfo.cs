/*
 * Gathers the naming rules of a database system: whether database and owner qualifiers are used,
 * their separators and order, the quote prefix and suffix, special characters, the default
 * database and a keyword list. Every property is a plain field-backed getter and setter serialized
 * by Newtonsoft.Json under a q-prefixed key. Unlike the other classes in this namespace, its
 * members are not wrapped in an interface region.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    [ValueClass]
    public class DatabaseInfo: IDatabaseInfo
    {
        private string _dBMSName;
        [JsonProperty("qDBMSName")]
        public string DBMSName
        {
            get { return _dBMSName; }
            set { _dBMSName = value; }
        }

        private bool _dBUsage;
        [JsonProperty("qDBUsage")]
        public bool DBUsage
        {
            get { return _dBUsage; }
            set { _dBUsage = value; }
        }

        private bool _ownerUsage;
        [JsonProperty("qOwnerUsage")]
        public bool OwnerUsage
        {
            get { return _ownerUsage; }
            set { _ownerUsage = value; }
        }

        private string _dBSeparator;
        [JsonProperty("qDBSeparator")]
        public string DBSeparator
        {
            get { return _dBSeparator; }
            set { _dBSeparator = value; }
        }

        private string _ownerSeparator;
        [JsonProperty("qOwnerSeparator")]
        public string OwnerSeparator
        {
            get { return _ownerSeparator; }
            set { _ownerSeparator = value; }
        }

        private bool _dBFirst;
        [JsonProperty("qDBFirst")]
        public bool DBFirst
        {
            get { return _dBFirst; }
            set { _dBFirst = value; }
        }

        private string _quotePreffix;
        /// <summary>
        /// The doubled f is part of both the property name and the JSON key, so qQuotePreffix is
        /// the exact spelling written out and expected back.
        /// </summary>
        [JsonProperty("qQuotePreffix")]
        public string QuotePreffix
        {
            get { return _quotePreffix; }
            set { _quotePreffix = value; }
        }

        private string _quoteSuffix;
        [JsonProperty("qQuoteSuffix")]
        public string QuoteSuffix
        {
            get { return _quoteSuffix; }
            set { _quoteSuffix = value; }
        }

        private string _specialChars;
        [JsonProperty("qSpecialChars")]
        public string SpecialChars
        {
            get { return _specialChars; }
            set { _specialChars = value; }
        }

        private string _defaultDatabase;
        [JsonProperty("qDefaultDatabase")]
        public string DefaultDatabase
        {
            get { return _defaultDatabase; }
            set { _defaultDatabase = value; }
        }

        private IEnumerable<string> _keywords;
        /// <summary>
        /// A payload without qKeywords leaves this sequence null rather than empty, so readers must
        /// handle null before enumerating it.
        /// </summary>
        [JsonProperty("qKeywords")]
        public IEnumerable<string> Keywords
        {
            get { return _keywords; }
            set { _keywords = value; }
        }
    }
}
