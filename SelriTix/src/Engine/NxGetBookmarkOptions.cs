/*
 * Collects bookmark query options: the bookmark types to include, an optional data template and
 * whether to include patches. Each is kept in a private field with a q-prefixed JSON name.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;

using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxGetBookmarkOptions : INxGetBookmarkOptions
    {
        private IEnumerable<string> _types = null;
        /// <summary>
        /// Types and Data start as null and IncludePatches starts false. An unconfigured options
        /// object therefore carries no type list, no data template and no request for patches.
        /// </summary>
        private JsonObject _data = null;
        private bool _includePatches = false;

        [JsonProperty("qTypes")]
        public IEnumerable<string> Types
        {
            get
            {
                return _types;
            }

            set
            {
                _types = value;
            }
        }

        [JsonProperty("qData")]
        public JsonObject Data
        {
            get
            {
                return _data;
            }

            set
            {
                _data = value;
            }
        }

        [JsonProperty("qIncludePatches")]
        public bool IncludePatches
        {
            get
            {
                return _includePatches;

            }

            set
            {
                _includePatches = value;
            }
        }
    }
}
