/*
 * Layout shape listing extension items as strings; LayoutFor ties it by type name string to
 * ExtensionListDef.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
[LayoutFor("SelriTix.Engine.ExtensionListDef")]
public interface IExtensionList : IAbstractStructure
{
    [JsonProperty("qItems")]
    IEnumerable<string> Items { get; set; }
}
