/*
 * Pairs an id, under qId, with an integer cycle position, under qCyclePos; the position defaults
 * to zero when the key is absent.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GroupBookmarkData : IGroupBookmarkData
    {
        private string _id;
        private int _cyclePos;

        [JsonProperty("qId")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty("qCyclePos")]
        public int CyclePos
        {
            get { return _cyclePos; }
            set { _cyclePos = value; }
        }
    }
}
