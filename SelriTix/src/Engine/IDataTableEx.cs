/*
 * Describes a table by name, a sequence of DataField entries and a format spec string, each under
 * its q-prefixed JSON key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IDataTableEx
{
    [JsonProperty("qName")]
    string Name { get; set; }

    [JsonProperty("qFields")]
    IEnumerable<DataField> Fields { get; set; }

    [JsonProperty("qFormatSpec")]
    string FormatSpec { get; set; }
}
