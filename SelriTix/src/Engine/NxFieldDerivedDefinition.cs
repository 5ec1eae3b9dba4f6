/*
 * Describes a derived field definition by name, expression text and tags. Each is kept in a
 * private field and exchanged under a q-prefixed JSON key.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;

using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxFieldDerivedDefinition : INxFieldDerivedDefinition
    {
        private string _name = null;
        private string _expression = null;
        /// <summary>
        /// All three start as null. Unlike the AbstractStructure-based types that seed their lists
        /// in a constructor, Tags is not defaulted to an empty sequence, so readers must allow for
        /// null.
        /// </summary>
        private IEnumerable<string> _tags = null;

        [JsonProperty("qName")]
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        [JsonProperty("qExpression")]
        public string Expression
        {
            get
            {
                return _expression;
            }

            set
            {
                _expression = value;
            }
        }

        [JsonProperty("qTags")]
        public IEnumerable<string> Tags
        {
            get
            {
                return _tags;
            }

            set
            {
                _tags = value;
            }
        }
    }
}
