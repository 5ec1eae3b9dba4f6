/*
 * Pairs two table-view layouts, an internal view and a source view, each a TableViewSaveInfo
 * written under its own "q" key. Both stay null until they are set.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class TableViewCtlSaveInfo : ITableViewCtlSaveInfo
    {
        private TableViewSaveInfo _internalView;
        private TableViewSaveInfo _sourceView;

        [JsonProperty("qInternalView")]
        public TableViewSaveInfo InternalView
        {
            get { return _internalView; }
            set { _internalView = value; }
        }

        [JsonProperty("qSourceView")]
        public TableViewSaveInfo SourceView
        {
            get { return _sourceView; }
            set { _sourceView = value; }
        }
    }
}
