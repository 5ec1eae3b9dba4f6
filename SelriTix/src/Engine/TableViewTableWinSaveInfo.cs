/*
 * Records one table window: its rectangle and its caption text, each a plain property over a
 * private field serialized under a "q"-prefixed JSON key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class TableViewTableWinSaveInfo : ITableViewTableWinSaveInfo
    {
        private Rect _pos;
        private string _caption;

        [JsonProperty("qPos")]
        public Rect Pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        [JsonProperty("qCaption")]
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }
    }
}
