using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Represents a string that may or may not also represent a number.
    /// </summary>
    [ValueClass]
    public class AlfaNumString : IAlfaNumString
    {
        private string _string;
        private bool _isNum;

        /// <summary>
        /// Maps to the qString wire name; holds the text form even when IsNum is true.
        /// </summary>
        [JsonProperty("qString")]
        public string String
        {
            get { return _string; }
            set { _string = value; }
        }

        /// <summary>
        /// Set when the value also has a numeric meaning; otherwise only the text applies.
        /// </summary>
        [JsonProperty("qIsNum")]
        public bool IsNum
        {
            get { return _isNum; }
            set { _isNum = value; }
        }
    }
}
