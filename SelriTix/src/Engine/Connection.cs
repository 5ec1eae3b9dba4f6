/*
 * Carries one data connection's details as a plain property bag that Newtonsoft.Json reads and
 * writes, with each property mapped to a q-prefixed JSON key such as qId or qConnectionString.
 * Every property is a getter and setter over a private field with no checks, so whatever is
 * assigned or deserialized, null included, comes back unchanged.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;
    using SelriTix.Engine.Messages.LibMessages;

    [ValueClass]
    public class Connection : IConnection
    {
        #region IConnection Members

        private string _id;
        /// <summary>
        /// The JsonProperty string, not the C# name, is what appears in the JSON, so renaming the
        /// property keeps the payload the same but editing this string changes it.
        /// </summary>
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

        private string _connectionString;
        [JsonProperty("qConnectionString")]
        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        private string _type;
        [JsonProperty("qType")]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _userName;
        [JsonProperty("qUserName")]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _password;
        [JsonProperty("qPassword")]
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private string _modifiedDate;
        [JsonProperty("qModifiedDate")]
        public string ModifiedDate
        {
            get { return _modifiedDate; }
            set { _modifiedDate = value; }
        }

        private NxMeta _meta;
        [JsonProperty("qMeta")]
        public NxMeta Meta
        {
            get { return _meta; }
            set { _meta = value; }
        }

        private LogOnType _logOn;
        /// <summary>
        /// The field is never initialized, so if qLogOn is absent during deserialization the
        /// property keeps the enum's zero value.
        /// </summary>
        [JsonProperty("qLogOn")]
        public LogOnType LogOn
        {
            get { return _logOn; }
            set { _logOn = value; }
        }

        #endregion
    }
}
