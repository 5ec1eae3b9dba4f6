/*
 * Holds the name of a database owner under the JSON key qName, as a plain unchecked field-backed
 * property.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class DatabaseOwner : IDatabaseOwner
    {
        #region IDatabaseOwner Members

        private string _name;
        [JsonProperty("qName")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        #endregion
    }
}
