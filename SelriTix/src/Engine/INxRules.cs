/*
 * Wraps a list of NxQrsRule entries under the single key qRules.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxRules
    {
        [JsonProperty("qRules")]
        IEnumerable<NxQrsRule> Rules { get; set; }
    }
}
