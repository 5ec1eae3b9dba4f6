/*
 * Groups the derived fields and derived groups that come from one derived definition, named in
 * DerivedDefinitionName, along with its tags. It is a plain JSON-mapped object made of
 * field-backed properties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxDerivedFieldsData : INxDerivedFieldsData
    {
        private string _derivedDefinitionName;
        /// <summary>
        /// NxDerivedField and NxDerivedGroup seed their own lists, but these sequence fields have
        /// no default and stay null until set.
        /// </summary>
        private IEnumerable<NxDerivedField> _fieldDefs;
        private IEnumerable<NxDerivedGroup> _groupDefs;
        private IEnumerable<string> _tags;

        [JsonProperty("qDerivedDefinitionName")]
        public string DerivedDefinitionName
        {
            get { return _derivedDefinitionName; }
            set { _derivedDefinitionName = value; }
        }

        [JsonProperty("qFieldDefs")]
        public IEnumerable<NxDerivedField> FieldDefs
        {
            get { return _fieldDefs; }
            set { _fieldDefs = value; }
        }

        [JsonProperty("qGroupDefs")]
        public IEnumerable<NxDerivedGroup> GroupDefs
        {
            get { return _groupDefs; }
            set { _groupDefs = value; }
        }

        [JsonProperty("qTags")]
        public IEnumerable<string> Tags
        {
            get { return _tags; }
            set { _tags = value; }
        }
    }
}
