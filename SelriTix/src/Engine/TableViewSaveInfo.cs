/*
 * Collects the saved state of a table view: table windows, broom points, connection points and a
 * zoom factor. The three collections start null and are replaced whole, so readers must handle a
 * missing list. Only the zoom factor has a default.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class TableViewSaveInfo : ITableViewSaveInfo
    {
        private IEnumerable<TableViewTableWinSaveInfo> _tables;
        private IEnumerable<TableViewBroomPointSaveInfo> _broomPoints;
        private IEnumerable<TableViewConnectionPointSaveInfo> _connectionPoints;
        /// <summary>
        /// Starts at 1.0, so an object built without a zoom value, or JSON lacking qZoomFactor,
        /// keeps unscaled zoom.
        /// </summary>
        private double _zoomFactor = 1.0;

        [JsonProperty("qTables")]
        public IEnumerable<TableViewTableWinSaveInfo> Tables
        {
            get { return _tables; }
            set { _tables = value; }
        }

        [JsonProperty("qBroomPoints")]
        public IEnumerable<TableViewBroomPointSaveInfo> BroomPoints
        {
            get { return _broomPoints; }
            set { _broomPoints = value; }
        }

        [JsonProperty("qConnectionPoints")]
        public IEnumerable<TableViewConnectionPointSaveInfo> ConnectionPoints
        {
            get { return _connectionPoints; }
            set { _connectionPoints = value; }
        }

        [JsonProperty("qZoomFactor")]
        public double ZoomFactor
        {
            get { return _zoomFactor; }
            set { _zoomFactor = value; }
        }
    }
}
