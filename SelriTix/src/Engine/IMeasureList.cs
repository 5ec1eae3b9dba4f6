/*
 * Declares the JSON shape of a measure list layout holding NxContainerEntry items, named by
 * LayoutFor as the counterpart of MeasureListDef.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [LayoutFor("SelriTix.Engine.MeasureListDef")]
    [JsonObject]
    public interface IMeasureList : IAbstractStructure
    {
    	[JsonProperty("qItems")]
    	IEnumerable<NxContainerEntry> Items { get; set; }
    }
}
