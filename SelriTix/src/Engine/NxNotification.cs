/*
 * Carries a notification in plain fields: an object id, a type string, a character sequence, an
 * NxMeta and an unsigned 64-bit action value, each mapped by Json.NET to its key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxNotification : INxNotification
    {
        private string _objectId;
        private string _qixType;
        private IEnumerable<char> _buf;
        private NxMeta _meta;
        private ulong _actions;

        [JsonProperty("qObjectId")]
        public string ObjectId
        {
            get { return _objectId;}
            set { _objectId = value; }
        }

        [JsonProperty("qQixType")]
        public string QixType
        {
            get { return _qixType;}
            set { _qixType = value; }
        }

        [JsonProperty("qBuf")]
        public IEnumerable<char> Buf
        {
            get { return _buf;}
            set { _buf = value; }
        }

        [JsonProperty("qMeta")]
        public NxMeta Meta
        {
            get { return _meta;}
            set { _meta = value; }
        }

        /// <summary>
        /// Actions is a ulong starting at 0, so it holds any value up to 18446744073709551615
        /// without sign; no checks apply.
        /// </summary>
        [JsonProperty("qActions")]
        public ulong Actions
        {
            get { return _actions; }
            set { _actions = value; }
        }
    }
}
