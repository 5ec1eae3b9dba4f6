/*
 * Pairs a list identifier with its GenericVariableEntry items under the JSON keys qId and
 * qEntryList.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGenericVariableEntryList
    {
        [JsonProperty("qId")]
        string Id { get; set; }

        [JsonProperty("qEntryList")]
        IEnumerable<GenericVariableEntry> EntryList { get; set; }
    }
}
