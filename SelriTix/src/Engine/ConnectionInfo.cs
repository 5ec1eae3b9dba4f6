/*
 * Describes a data connection in more detail than Connection. Besides id, name, type and
 * credentials, it holds a connect statement, an engine object id, a content hash, metadata, a
 * logon type and a file-streaming flag. As in Connection, each property is a plain field-backed
 * getter and setter that Newtonsoft.Json serializes under a q-prefixed key. There is no
 * validation, and no defaults beyond the CLR ones.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;
    using SelriTix.Engine.Messages.LibMessages;
    using System.Collections.Generic;

    [ValueClass]
    public class ConnectionInfo : IConnectionInfo
    {
        #region IConnectionInfo Members

        private string _id;
        [JsonProperty("qId")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        [JsonProperty("qName")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _connectStatement;
        [JsonProperty("qConnectStatement")]
        public string ConnectStatement
        {
            get { return _connectStatement; }
            set { _connectStatement = value; }
        }

        private string _type;
        [JsonProperty("qType")]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _username;
        /// <summary>
        /// The key here is qUsername with a lowercase n, while Connection uses qUserName.
        /// Newtonsoft matches property names case-insensitively when reading by default, but writes
        /// the exact spelling, so the two classes emit different keys.
        /// </summary>
        [JsonProperty("qUsername")]
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _password;
        [JsonProperty("qPassword")]
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private IEnumerable<string> _obsoleteType1;
        /// <summary>
        /// The three ObsoleteType properties have different types (a string sequence, a string and
        /// a bool), and each keeps its own key. A payload without qObsoleteType1 leaves this
        /// sequence null, not empty.
        /// </summary>
        [JsonProperty("qObsoleteType1")]
        public IEnumerable<string> ObsoleteType1
        {
            get { return _obsoleteType1; }
            set { _obsoleteType1 = value; }
        }

        private string _modifiedDate;
        [JsonProperty("qModifiedDate")]
        public string ModifiedDate
        {
            get { return _modifiedDate; }
            set { _modifiedDate = value; }
        }

        private string _obsoleteType2;
        [JsonProperty("qObsoleteType2")]
        public string ObsoleteType2
        {
            get { return _obsoleteType2; }
            set { _obsoleteType2 = value; }
        }

        private bool _obsoleteType3;
        [JsonProperty("qObsoleteType3")]
        public bool ObsoleteType3
        {
            get { return _obsoleteType3; }
            set { _obsoleteType3 = value; }
        }

        private string _engineObjectID;
        [JsonProperty("qEngineObjectID")]
        public string EngineObjectID
        {
            get { return _engineObjectID; }
            set { _engineObjectID = value; }
        }

        private string _contentHash;
        [JsonProperty("qContentHash")]
        public string ContentHash
        {
            get { return _contentHash; }
            set { _contentHash = value; }
        }

        private NxMeta _meta;
        [JsonProperty("qMeta")]
        public NxMeta Meta
        {
            get { return _meta; }
            set { _meta = value; }
        }

        private LogOnType _logOn;
        [JsonProperty("qLogOn")]
        public LogOnType LogOn
        {
            get { return _logOn; }
            set { _logOn = value; }
        }

        private bool _supportFileStreaming;
        /// <summary>
        /// A bool field starts as false, so a payload without qSupportFileStreaming reads as not
        /// supporting streaming.
        /// </summary>
        [JsonProperty("qSupportFileStreaming")]
        public bool SupportFileStreaming
        { 
            get { return _supportFileStreaming; }
            set { _supportFileStreaming = value; }
        }

        #endregion
    }
}
