/*
 * Pairs a Rect area with an AllValues flag in plain fields; Area stays at its default until
 * assigned, and AllValues starts false.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxPageTreeNode : INxPageTreeNode
    {
        private Rect _area;
        private bool _allValues;

        [JsonProperty("qArea")]
        public Rect Area
        {
            get { return _area;}
            set { _area = value; }
        }

        [JsonProperty("qAllValues")]
        public bool AllValues
        {
            get { return _allValues;}
            set { _allValues = value; }
        }
    }
}
