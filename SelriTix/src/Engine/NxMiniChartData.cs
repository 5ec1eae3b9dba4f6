/*
 * Holds mini-chart data as a matrix of NxMiniChartRows plus a min, a max and an error, all in
 * plain fields. Each row is itself a list of cells, so Matrix is a sequence of sequences on the
 * wire.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxMiniChartData : INxMiniChartData
    {
        private IEnumerable<NxMiniChartRows> _matrix;
        private double _min;
        private double _max;
        private NxValidationError _error;

        [JsonProperty("qMatrix")]
        public IEnumerable<NxMiniChartRows> Matrix
        {
            get { return _matrix; }
            set { _matrix = value; }
        }

        /// <summary>
        /// Min and Max default to 0 and are stored as given, with no check between them.
        /// </summary>
        [JsonProperty("qMin")]
        public double Min
        {
            get { return _min;}
            set { _min = value; }
        }

        [JsonProperty("qMax")]
        public double Max
        {
            get { return _max;}
            set { _max = value; }
        }

        [JsonProperty("qError")]
        public NxValidationError Error
        {
            get { return _error;}
            set { _error = value; }
        }
    }
}
