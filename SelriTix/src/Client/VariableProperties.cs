/*
 * Adds a string-sequence "tags" entry to generic variable properties; it defaults to an empty
 * sequence and is read and written by key.
 */
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.VariableLayout")]
    public class VariableProperties : GenericVariableProperties, IVariableProperties
    {
        public VariableProperties()
        {
            // Seeding an empty sequence means Tags is not null on a new instance until something
            // assigns null.
            Set("tags", Enumerable.Empty<string>());
        }

        [JsonProperty("tags")]
        public IEnumerable<string> Tags
        {
            get { return Get<IEnumerable<string>>("tags"); }
            set { Set("tags", value); }
        }
    }
}
