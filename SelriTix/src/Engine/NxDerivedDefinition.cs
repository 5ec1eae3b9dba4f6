/*
 * Describes a derived definition by its name and tags, together with its parameter descriptions
 * and the field and group definitions it produces. It is a plain JSON-mapped object whose
 * properties store and return their private fields unchanged.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxDerivedDefinition : INxDerivedDefinition
    {
        private string _name;
        private IEnumerable<string> _tags;
        /// <summary>
        /// Parameters, FieldDefs and GroupDefs are separate sequences, and nothing here links a
        /// field definition to a parameter or a group. Each one reads back null when the JSON omits
        /// it.
        /// </summary>
        private IEnumerable<NxDerivedDefinitionParameterDesc> _parameters;
        private IEnumerable<NxFieldDerivedDefinition> _fieldDefs;
        private IEnumerable<NxGroupDerivedDefinition> _groupDefs;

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

        [JsonProperty("qParameters")]
        public IEnumerable<NxDerivedDefinitionParameterDesc> Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }

        [JsonProperty("qFieldDefs")]
        public IEnumerable<NxFieldDerivedDefinition> FieldDefs
        {
            get { return _fieldDefs; }
            set { _fieldDefs = value; }
        }

        [JsonProperty("qGroupDefs")]
        public IEnumerable<NxGroupDerivedDefinition> GroupDefs
        {
            get { return _groupDefs; }
            set { _groupDefs = value; }
        }
    }
}
