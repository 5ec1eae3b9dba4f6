/*
 * Holds a Left and a Depth int in plain fields.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxPageTreeLevel : INxPageTreeLevel
    {
        private int _left;

        [JsonProperty("qLeft")]
        public int Left
        {
            get { return _left;}
            set { _left = value; }
        }

        [JsonProperty("qDepth")]
        public int Depth
        {
            get { return _depth;}
            set { _depth = value; }
        }

        /// <summary>
        /// Though declared after the properties, this initializer runs at construction, so Depth
        /// starts at -1 while Left starts at 0.
        /// </summary>
        private int _depth = -1;
    }
}
