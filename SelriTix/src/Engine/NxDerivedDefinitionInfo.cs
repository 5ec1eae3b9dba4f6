/*
 * Summarizes a derived definition by its id, name, tags and number of field parameters, as a plain
 * JSON-mapped object whose properties read and write private fields directly.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxDerivedDefinitionInfo : INxDerivedDefinitionInfo
    {
        private string _id;
        private string _name;
        private IEnumerable<string> _tags;
        /// <summary>
        /// _nbrFieldParameters is stored as received, so an absent qNbrFieldParameters key leaves
        /// it at 0.
        /// </summary>
        private int _nbrFieldParameters;

        [JsonProperty("qId")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty("qName")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [JsonProperty("qTags")]
        public IEnumerable<string> Tags
        {
            get { return _tags; }
            set { _tags = value; }
        }

        [JsonProperty("qNbrFieldParameters")]
        public int NbrFieldParameters
        {
            get { return _nbrFieldParameters; }
            set { _nbrFieldParameters = value; }
        }
    }
}
