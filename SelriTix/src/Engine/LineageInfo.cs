using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Field lineage info
    /// </summary>
    [ValueClass]
    public class LineageInfo : ILineageInfo
    {
        /// <summary>
        /// Both strings stay null when the JSON lacks qDiscriminator or qStatement, so callers must
        /// not assume either holds a value.
        /// </summary>
        private string _discriminator;
        private string _statement;

        /// <summary>
        /// Gets and sets lineage discriminator
        /// </summary>
        [JsonProperty("qDiscriminator")]
        public string Discriminator
        {
            get
            {
                return _discriminator;
            }
            set
            {
                _discriminator = value;
            }
        }

        /// <summary>
        /// Gets and sets lineage statement
        /// </summary>
        [JsonProperty("qStatement")]
        public string Statement
        {
            get
            {
                return _statement;
            }
            set
            {
                _statement = value;
            }
        }
    }
}
