/*
 * Groups an NxInfo, a tag list and three strings for an expression and where it sits, using plain
 * private fields rather than the keyed store the AbstractStructure types use. Json.NET maps each
 * public property to the key in its attribute.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxLocatedExpression : INxLocatedExpression
    {
        private NxInfo _info;
        private IEnumerable<string> _tags;
        private string _location;
        private string _expression;
        private string _parentPath;

        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get { return _info;}
            set { _info = value; }
        }

        /// <summary>
        /// Tags has no default, so it is null rather than empty until set or present in the JSON;
        /// code that enumerates it must allow for null.
        /// </summary>
        [JsonProperty("qTags")]
        public IEnumerable<string> Tags
        {
            get { return _tags;}
            set { _tags = value; }
        }

        [JsonProperty("qLocation")]
        public string Location
        {
            get { return _location;}
            set { _location = value; }
        }

        [JsonProperty("qExpression")]
        public string Expression
        {
            get { return _expression;}
            set { _expression = value; }
        }

        [JsonProperty("qParentPath")]
        public string ParentPath
        {
            get { return _parentPath;}
            set { _parentPath = value; }
        }
    }
}
