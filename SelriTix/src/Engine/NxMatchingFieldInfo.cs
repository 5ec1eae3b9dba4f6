/*
 * Holds a name and a tag list in plain fields; neither has a default, so Tags is null rather than
 * empty when the JSON omits it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxMatchingFieldInfo : INxMatchingFieldInfo
    {
        private string _name;
        private IEnumerable<string> _tags;

        [JsonProperty("qName")]
        public string Name
        {
            get { return _name;}
            set { _name =value; }
        }

        [JsonProperty("qTags")]
        public IEnumerable<string> Tags
        {
            get { return _tags;}
            set { _tags = value; }
        }
    }
}
