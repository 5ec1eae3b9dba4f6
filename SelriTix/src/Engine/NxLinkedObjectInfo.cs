/*
 * Pairs a root id string with an NxInfo in plain private fields rather than the inherited store;
 * no defaults are given, so both stay null until assigned or deserialized.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxLinkedObjectInfo : INxLinkedObjectInfo
    {
        private string _rootId;
        private NxInfo _info;

        [JsonProperty("qRootId")]
        public string RootId
        {
            get { return _rootId;}
            set { _rootId = value; }
        }

        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get { return _info; }
            set { _info = value;}
        }
    }
}
