/*
 * Layout paired with MediaListDef; its only property, Items, holds MediaListItem entries under
 * qItems and starts as an empty sequence from the constructor.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
namespace SelriTix.Engine
{
    [LayoutFor("SelriTix.Engine.MediaListDef")]
    [JsonObject]
    [ValueClass]
    public class MediaList : AbstractStructure, IMediaList
    {
        public MediaList()
        {
            Set("qItems", Enumerable.Empty<MediaListItem>());
        }

        [JsonProperty("qItems")]
        public IEnumerable<MediaListItem> Items
        {
            get { return Get<IEnumerable<MediaListItem>>("qItems"); }
            set { Set("qItems", value); }
        }
    }
}
