/*
 * Carries options for a download request: a bookmark id, an expiry value and a serve-once flag.
 * Each is kept in a private field and exposed under a q-prefixed JSON name.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;


namespace SelriTix.Engine
{
    [ValueClass]
    public class NxDownloadOptions : INxDownloadOptions
    {
        /// <summary>
        /// Defaults are no bookmark id, Expires of 3600 and ServeOnce off. A caller that sets
        /// nothing still gets an object carrying these values, since the initializers run before
        /// any assignment or deserialization.
        /// </summary>
        private string _bookmarkId = null;
        private int _expires = 3600;
        private bool _serveOnce = false;

        [JsonProperty("qBookmarkId")]
        public string BookmarkId
        {
            get
            {
                return _bookmarkId;
            }

            set
            {
                _bookmarkId = value;
            }
        }

        [JsonProperty("qExpires")]
        public int Expires
        {
            get
            {
                return _expires;
            }

            set
            {
                _expires = value;
            }
        }

        [JsonProperty("qServeOnce")]
        public bool ServeOnce
        {
            get
            {
                return _serveOnce;
            }

            set
            {
                _serveOnce = value;
            }
        }
    }
}
