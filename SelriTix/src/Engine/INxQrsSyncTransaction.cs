/*
 * Pairs a transaction object of type NxQrsEngineApp with a list of written chunks, each an offset
 * and size.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsSyncTransaction:IAbstractStructure
    {
        [JsonProperty("qTransactionObject")]
        NxQrsEngineApp TransactionObject { get; set; }

        [JsonProperty("qWrittenChunks")]
        IEnumerable<NxQrsChunk> WrittenChunks { get; set; }
    }
}
