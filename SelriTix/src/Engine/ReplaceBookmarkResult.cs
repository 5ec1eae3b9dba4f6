using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines the result of a ReplaceBookmark call.
    /// </summary>
    [ValueClass]
    public class ReplaceBookmarkResult : IReplaceBookmarkResult
    {
        /// <summary>
        /// Result shape of a ReplaceBookmark call; both parts are filled from the response and stay
        /// null if the response omits them.
        /// </summary>
        private NxInfo _info;
        private GenericBookmark _return;
        
        /// <summary>
        /// Gets or sets an <see cref="NxInfo"/> object containing information about the returned generic bookmark.
        /// </summary>
        [JsonProperty("qInfo")]
        public NxInfo Info { get => _info; set => _info = value; }

        /// <summary>
        /// Gets or sets an <see cref="GenericBookmark"/> object containing a generic bookmark.
        /// </summary>
        [JsonProperty("qReturn")]
        public GenericBookmark Return { get => _return; set => _return = value; }
    }
}
