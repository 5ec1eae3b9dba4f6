/*
 * Describes a named custom property with a type string and a list of string values, all stored
 * through the AbstractStructure Get/Set key store under the same keys used as JSON names.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SelriTix.Engine.Definitions;
using SelriTix.Engine.Structs;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class NxCustomProperty : AbstractStructure, INxCustomProperty
    {
        public NxCustomProperty()
        {
            // Seeds qValues so that Values starts as an empty sequence rather than unset.
            this.Set("qValues", Enumerable.Empty<string>());
        }

        [JsonProperty("qName")]
        public string Name
        {
            get { return Get<string>("qName"); }
            set { Set("qName",value); }
        }
        [JsonProperty("qValues")]
        public IEnumerable<string> Values
        {
            get { return Get<IEnumerable<string>>("qValues"); }
            set { Set("qValues", value); }
        }
        [JsonProperty("qType")]
        public string Type
        {
            get { return Get<string>("qType"); }
            set { Set("qType", value); }
        }
    }
}
