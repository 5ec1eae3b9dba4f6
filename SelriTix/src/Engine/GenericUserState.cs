/*
 * Plain JSON-mapped pair of a bookmark and an id, read and written under qBookmark and qId; both
 * stay null until assigned.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GenericUserState : IGenericUserState
    {
        private NxBookmark _bookmark;
        private string _id;

        [JsonProperty("qBookmark")]
        public NxBookmark Bookmark
        {
            get { return _bookmark; } 
            set { _bookmark = value; }
        }

        [JsonProperty("qId")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
