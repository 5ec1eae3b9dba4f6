/*
 * Holds two integer counts, Up and Down, serialized as qUp and qDown.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;


namespace SelriTix.Engine
{
    [ValueClass]
    public class NxGroupTail : INxGroupTail
    {
        /// <summary>
        /// Both start at 0 and are stored exactly as assigned. No check keeps them non-negative or
        /// relates one to the other.
        /// </summary>
        private int _up = 0;
        private int _down = 0;

        [JsonProperty("qUp")]
        public int Up
        {
            get
            {
                return _up;
            }

            set
            {
                _up = value;
            }
        }

        [JsonProperty("qDown")]
        public int Down
        {
            get
            {
                return _down;
            }

            set
            {
                _down = value;
            }
        }
    }
}
