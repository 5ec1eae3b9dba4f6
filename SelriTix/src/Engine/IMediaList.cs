/*
 * Declares the JSON shape of a media list layout holding MediaListItem entries, named by LayoutFor
 * as the counterpart of MediaListDef.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [LayoutFor("SelriTix.Engine.MediaListDef")]
    [JsonObject]
    public interface IMediaList : IAbstractStructure
    {
    	[JsonProperty("qItems")]
    	IEnumerable<MediaListItem> Items { get; set; }
    }
}
