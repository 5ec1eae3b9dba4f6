/*
 * Collects object query options: a list of object types, whether session objects are included, and
 * a data template. Each is stored in a private field and exchanged under a q-prefixed key.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;

using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxGetObjectOptions : INxGetObjectOptions
    {
        /// <summary>
        /// Types and Data start as null and IncludeSessionObjects starts false. The fields are
        /// declared in a different order than in NxGetBookmarkOptions, but the JsonProperty names,
        /// not field order, decide the keys.
        /// </summary>
        private IEnumerable<string> _types = null;
        private bool _includeSessionObjects = false;
        private JsonObject _data = null;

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

        [JsonProperty("qIncludeSessionObjects")]
        public bool IncludeSessionObjects
        {
            get
            {
                return _includeSessionObjects;
            }

            set
            {
                _includeSessionObjects = value;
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
    }
}
