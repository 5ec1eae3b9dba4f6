using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// This class contains info for a table view connection point.
    /// </summary>
    [ValueClass]
    public class TableViewConnectionPointSaveInfo : ITableViewConnectionPointSaveInfo
    {
        /// <summary>
        /// Position and field list of a connection point, mapped to qPos and qFields; neither field
        /// has a default.
        /// </summary>
        private Point _pos;
        private IEnumerable<string> _fields;

        [JsonProperty("qPos")]
        public Point Pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        [JsonProperty("qFields")]
        public IEnumerable<string> Fields
        {
            get { return _fields; }
            set { _fields = value; }
        }
    }
}
