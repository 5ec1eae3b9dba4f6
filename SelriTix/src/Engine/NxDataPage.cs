/*
 * Carries one page of data as a JSON-mapped value object: cell rows in Matrix, group tails, the
 * covered Area rectangle and an IsReduced flag, each a plain property backed by its own field.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine.Definitions;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxDataPage : INxDataPage
    {
        /// <summary>
        /// Matrix and Tails stay null until assigned, because this class supplies no empty default.
        /// </summary>
        private IEnumerable<NxCellRows> _matrix;
        private IEnumerable<NxGroupTail> _tails;

        private Rect _area;
        private bool _isReduced;

        [JsonProperty("qMatrix")]
        public IEnumerable<NxCellRows> Matrix
        {
            get { return _matrix; }
            set { _matrix = value; }
        }

        [JsonProperty("qTails")]
        public IEnumerable<NxGroupTail> Tails
        {
            get { return _tails; }
            set { _tails = value; }
        }

        [JsonProperty("qArea")]
        public Rect Area
        {
            get { return _area; }
            set { _area = value; }
        }

        [JsonProperty("qIsReduced")]
        public bool IsReduced
        {
            get { return _isReduced; }
            set { _isReduced = value; }
        }
    }
}
