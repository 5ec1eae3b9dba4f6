/*
 * Describes a derived group by name, a grouping type and a list of derived field definition names.
 * Each is held in a private field with a q-prefixed JSON key.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;

using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxGroupDerivedDefinition : INxGroupDerivedDefinition
    {
        private string _name = null;
        /// <summary>
        /// Grouping has no initializer, so it holds the default value of NxGrpType until set.
        /// FieldDerivedDefinitionNames holds only name strings, not NxFieldDerivedDefinition
        /// objects, so nothing here checks that the names refer to existing definitions.
        /// </summary>
        private NxGrpType _grouping;
        private IEnumerable<string> _fieldDerivedDefinitionNames = null;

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

        [JsonProperty("qGrouping")]
        public NxGrpType Grouping
        {
            get
            {
                return _grouping;
            }

            set
            {
                _grouping = value;
            }
        }

        [JsonProperty("qFieldDerivedDefinitionNames")]
        public IEnumerable<string> FieldDerivedDefinitionNames
        {
            get
            {
                return _fieldDerivedDefinitionNames;
            }

            set
            {
                _fieldDerivedDefinitionNames = value;
            }
        }
    }
}
