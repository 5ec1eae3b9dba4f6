/*
 * Names a derived-field definition and carries its tags as a string sequence, plus an active flag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IDerivedFieldsInTableData
{
    [JsonProperty("qDefinitionName")]
    string DefinitionName { get; set; }

    [JsonProperty("qTags")]
    IEnumerable<string> Tags { get; set; }

    [JsonProperty("qActive")]
    bool Active { get; set; }
}
