/*
 * Holds a position, a table name and a list of field names for one broom point, each wrapping a
 * private field and serialized by Json.NET under its "q"-prefixed key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// This class contains info for a table view broom point.
    /// </summary>
    [ValueClass]
    public class TableViewBroomPointSaveInfo : ITableViewBroomPointSaveInfo
    {
        private Point _pos;
        private string _table;
        /// <summary>
        /// Stays null until assigned, because no empty default is set.
        /// </summary>
        private IEnumerable<string> _fields;

        [JsonProperty("qPos")]
        public Point Pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        [JsonProperty("qTable")]
        public string Table
        {
            get { return _table; }
            set { _table = value; }
        }

        [JsonProperty("qFields")]
        public IEnumerable<string> Fields
        {
            get { return _fields; }
            set { _fields = value; }
        }
    }
}
