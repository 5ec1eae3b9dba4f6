/*
 * Carries an error record of code, context text and extended message as JSON-named entries through
 * the inherited Get and Set. There is no constructor, so none of the three entries is seeded.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class NxValidationError : AbstractStructure, INxValidationError
    {
        /// <summary>
        /// The code, context and message are independent entries; storing one does not fill or
        /// check the others.
        /// </summary>
        [JsonProperty("qErrorCode")]
        public int ErrorCode
        {
            get { return Get<int>("qErrorCode"); }
            set { Set("qErrorCode", value); }
        }

        [JsonProperty("qContext")]
        public string Context
        {
            get { return Get<string>("qContext"); }
            set { Set("qContext", value); }
        }

        [JsonProperty("qExtendedMessage")]
        public string ExtendedMessage
        {
            get { return Get<string>("qExtendedMessage"); }
            set { Set("qExtendedMessage", value); }
        }
    }
}
