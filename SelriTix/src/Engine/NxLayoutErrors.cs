/*
 * Carries one layout error code as an int under qErrorCode, stored through the AbstractStructure
 * base. No default is seeded, so nothing is stored until the code is set.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;


namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class NxLayoutErrors : AbstractStructure, INxLayoutErrors
    {
        [JsonProperty("qErrorCode")]
        public int ErrorCode
        {
            get
            {
                return Get<int>("qErrorCode");
            }

            set
            {
                Set("qErrorCode", value);
            }
        }
    }
}
