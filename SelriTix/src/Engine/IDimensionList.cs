/*
 * Layout shape for a dimension list, holding NxContainerEntry items; LayoutFor ties it by type
 * name string to DimensionListDef.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
[LayoutFor("SelriTix.Engine.DimensionListDef")]
public interface IDimensionList : IAbstractStructure
{
    [JsonProperty("qItems")]
    IEnumerable<NxContainerEntry> Items { get; set; }
}
