/*
 * Response holder for a media list, under qList, and the boolean qReturn flag returned with it;
 * both keep their defaults until set.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GetMediaListResult : IGetMediaListResult
    {
        private MediaList _list;
        private bool _return;

        [JsonProperty("qList")]
        public MediaList List
        {
            get { return _list; }
            set { _list = value; }
        }

        [JsonProperty("qReturn")]
        public bool Return
        {
            get { return _return; }
            set { _return = value; }
        }
    }
}
