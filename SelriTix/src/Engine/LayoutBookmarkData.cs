/*
 * Records an id, an active flag, a byte-sized show mode and a scroll position in private backing
 * fields, serialized as qId, qActive, qShowMode and qScrollPos.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class LayoutBookmarkData : ILayoutBookmarkData
    {
        private string _id;
        [JsonProperty("qId")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private bool _active;
        [JsonProperty("qActive")]
        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }

        /// <summary>
        /// Typed as byte, so only 0 to 255 can be held, and a larger int needs an explicit cast
        /// that truncates.
        /// </summary>
        private byte _showMode;
        [JsonProperty("qShowMode")]
        public byte ShowMode
        {
            get { return _showMode; }
            set { _showMode = value; }
        }

        private ScrollPosition _scrollPos;
        [JsonProperty("qScrollPos")]
        public ScrollPosition ScrollPos
        {
            get { return _scrollPos; }
            set { _scrollPos = value; }
        }
    }
}
