/*
 * Reports progress state: started and finished flags, completed and total counts, KB and
 * millisecond figures, whether user interaction is wanted, persistent and transient progress, and
 * error data. Every property maps to its q-prefixed JSON key through Newtonsoft.Json.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IProgressData
    {
        [JsonProperty("qStarted")]
        bool Started { get; set; }

        [JsonProperty("qFinished")]
        bool Finished { get; set; }

        /// <summary>
        /// Completed and Total are 64-bit longs, unlike the 32-bit KB and Millisecs, so they can
        /// hold counts above 2147483647.
        /// </summary>
        [JsonProperty("qCompleted")]
        long Completed { get; set; }

        [JsonProperty("qTotal")]
        long Total { get; set; }

        [JsonProperty("qKB")]
        int KB { get; set; }

        [JsonProperty("qMillisecs")]
        int Millisecs { get; set; }

        [JsonProperty("qUserInteractionWanted")]
        bool UserInteractionWanted { get; set; }

        /// <summary>
        /// Progress appears twice: as plain strings here, and as ProgressMessage objects below, a
        /// list for persistent messages and a single object for the transient one.
        /// </summary>
        [JsonProperty("qPersistentProgress")]
        string PersistentProgress { get; set; }

        [JsonProperty("qTransientProgress")]
        string TransientProgress { get; set; }

        [JsonProperty("qErrorData")]
        IEnumerable<ErrorData> ErrorData { get; set; }

        [JsonProperty("qPersistentProgressMessages")]
        IEnumerable<ProgressMessage> PersistentProgressMessages { get; set; }

        [JsonProperty("qTransientProgressMessage")]
        ProgressMessage TransientProgressMessage { get; set; }
    }
}
