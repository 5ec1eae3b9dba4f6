/*
 * Holds one boolean, OneAndOnlyOne, in a private field serialized as qOneAndOnlyOne. It is false
 * until set or deserialized.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;


namespace SelriTix.Engine
{
    [ValueClass]
    public class NxFieldProperties : INxFieldProperties
    {
        private bool _oneAndOnlyOne = false;

        [JsonProperty("qOneAndOnlyOne")]
        public bool OneAndOnlyOne
        {
            get
            {
                return _oneAndOnlyOne;
            }

            set
            {
                _oneAndOnlyOne = value;
            }
        }
    }
}
