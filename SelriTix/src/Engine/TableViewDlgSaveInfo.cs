/*
 * Stores a dialog's rectangle, the nested control layout holding its two views, and an integer
 * mode. All three are written to JSON through attributed properties over private fields.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class TableViewDlgSaveInfo : ITableViewDlgSaveInfo
    {
        private Rect _pos;
        private TableViewCtlSaveInfo _ctlInfo;
        /// <summary>
        /// Stays 0 when never set or when JSON lacks qMode.
        /// </summary>
        private int _mode;

        [JsonProperty("qPos")]
        public Rect Pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        [JsonProperty("qCtlInfo")]
        public TableViewCtlSaveInfo CtlInfo
        {
            get { return _ctlInfo; }
            set { _ctlInfo = value; }
        }

        [JsonProperty("qMode")]
        public int Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
    }
}
