/*
 * Describes a rectangle by its top, left, bottom and right edges as doubles. Each edge is stored
 * in its own field and serialized under a q-prefixed key.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;


namespace SelriTix.Engine
{
    [ValueClass]
    public class NxGeoBoundingBox : INxGeoBoundingBox
    {
        /// <summary>
        /// All four edges start at 0.0, so an unset box has zero size. No ordering between the
        /// edges is enforced: top may lie beyond bottom, or left beyond right, and whatever values
        /// are assigned are kept as given.
        /// </summary>
        private double _top = 0.0d;
        private double _left = 0.0d;
        private double _bottom = 0.0d;
        private double _right = 0.0d;

        [JsonProperty("qTop")]
        public double Top
        {
            get
            {
                return _top;
            }

            set
            {
                _top = value;
            }
        }

        [JsonProperty("qLeft")]
        public double Left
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

        [JsonProperty("qBottom")]
        public double Bottom
        {
            get
            {
                return _bottom;
            }

            set
            {
                _bottom = value;
            }
        }

        [JsonProperty("qRight")]
        public double Right
        {
            get
            {
                return _right;
            }

            set
            {
                _right = value;
            }
        }
    }
}
