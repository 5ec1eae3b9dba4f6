/*
 * Describes one derived group by its id, name, grouping type and the field definitions it
 * contains, stored in the AbstractStructure key store under keys that match the JSON names.
 */
using System.Linq;
using Newtonsoft.Json;
using SelriTix.Engine.Definitions;
using SelriTix.Engine.Structs;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class NxDerivedGroup : AbstractStructure, INxDerivedGroup
    {
        public NxDerivedGroup()
        {
            // Seeds qFieldDefs with an empty string sequence so that FieldDefs starts empty;
            // FieldDefs here holds strings, not field definition objects.
            this.Set("qFieldDefs", Enumerable.Empty<string>());
        }

        [JsonProperty("qId")]
        public string Id
        {
            get { return Get<string>("qId"); }
            set { Set("qId", value); }
        }
        [JsonProperty("qName")]
        public string Name
        {
            get { return Get<string>("qName"); }
            set { Set("qName", value); }
        }
        [JsonProperty("qGrouping")]
        public NxGrpType Grouping
        {
            get { return Get<NxGrpType>("qGrouping"); }
            set { Set("qGrouping", value); }
        }
        /// <summary>
        /// The fully qualified IEnumerable type is needed because this file does not import
        /// System.Collections.Generic.
        /// </summary>
        [JsonProperty("qFieldDefs")]
        public System.Collections.Generic.IEnumerable<string> FieldDefs
        {
            get { return Get<System.Collections.Generic.IEnumerable<string>>("qFieldDefs"); }
            set { Set("qFieldDefs", value); }
        }
    }
}
