/*
 * Names one database and flags whether it is the default, under qName and qIsDefault. IsDefault
 * stays false whenever the flag is absent.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class Database : IDatabase
    {
        #region IDatabase Members

        private string _name;
        [JsonProperty("qName")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private bool _isDefault;
        [JsonProperty("qIsDefault")]
        public bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }

        #endregion
    }
}
