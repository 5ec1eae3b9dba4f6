/*
 * Describes an expansion path as a left flag plus a sequence of cell marks. Each is held in its
 * own field and mapped to a q-prefixed JSON name.
 */
using System.Collections.Generic;

using Newtonsoft.Json;
using SelriTix.Utilities;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxExpansionPath : INxExpansionPath
    {
        private bool _left = false;
        /// <summary>
        /// Positions starts as null, not as an empty sequence, so code enumerating it must handle
        /// null when nothing was assigned.
        /// </summary>
        private IEnumerable<NxCellMark> _positions = null;

        [JsonProperty("qLeft")]
        public bool Left
        {
            get
            {
                return _left;
            }

            set
            {
                _left = value;
            }
        }

        [JsonProperty("qPositions")]
        public IEnumerable<NxCellMark> Positions
        {
            get
            {
                return _positions;
            }

            set
            {
                _positions = value;
            }
        }
    }
}
