/*
 * One media list entry, with two strings kept in the AbstractStructure value bag: the URL
 * definition under qUrlDef and the URL under qUrl. No defaults are set.
 */
using Newtonsoft.Json;
namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class MediaListItem : AbstractStructure, IMediaListItem
    {
        [JsonProperty("qUrlDef")]
        public string UrlDef
        {
            get { return Get<string>("qUrlDef"); }
            set { Set("qUrlDef", value); }
        }

        [JsonProperty("qUrl")]
        public string Url
        {
            get { return Get<string>("qUrl"); }
            set { Set("qUrl", value); }
        }
    }
}
