/*
 * Carries derived-definition data as a plain JSON-mapped object holding a name, a count of field
 * parameters, tags, and field and group definitions. Each is a field-backed property with no
 * checks.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxDerivedDefinitionData : INxDerivedDefinitionData
    {
        private string _name;
        /// <summary>
        /// _noOfFieldParameters is a stored number and is not computed from FieldDefs or from any
        /// other list in this class.
        /// </summary>
        private int _noOfFieldParameters;
        private IEnumerable<string> _tags;
        private IEnumerable<NxFieldDerivedDefinition> _fieldDefs;
        private IEnumerable<NxGroupDerivedDefinition> _groupDefs;

        [JsonProperty("qName")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [JsonProperty("qNoOfFieldParameters")]
        public int NoOfFieldParameters
        {
            get { return _noOfFieldParameters; }
            set { _noOfFieldParameters = value; }
        }

        [JsonProperty("qTags")]
        public IEnumerable<string> Tags
        {
            get { return _tags; }
            set { _tags = value; }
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
