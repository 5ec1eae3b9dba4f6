/*
 * A value class for a progress report: start and finish flags, counters, size and time figures,
 * progress texts, and lists of errors and messages, each under a q-prefixed wire key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class ProgressData : IProgressData
    {
        [JsonProperty("qStarted")]
        public bool Started { get; set; }

        [JsonProperty("qFinished")]
        public bool Finished { get; set; }

        /// <summary>
        /// Completed and Total are long, whereas KB and Millisecs are int.
        /// </summary>
        [JsonProperty("qCompleted")]
        public long Completed { get; set; }

        [JsonProperty("qTotal")]
        public long Total { get; set; }

        [JsonProperty("qKB")]
        public int KB { get; set; }

        [JsonProperty("qMillisecs")]
        public int Millisecs { get; set; }

        [JsonProperty("qUserInteractionWanted")]
        public bool UserInteractionWanted { get; set; }

        /// <summary>
        /// Persistent and transient progress come both as plain strings here and as ProgressMessage
        /// objects below.
        /// </summary>
        [JsonProperty("qPersistentProgress")]
        public string PersistentProgress { get; set; }

        [JsonProperty("qTransientProgress")]
        public string TransientProgress { get; set; }

        /// <summary>
        /// When a key is absent from the JSON, the sequence stays null rather than empty.
        /// </summary>
        [JsonProperty("qErrorData")]
        public IEnumerable<ErrorData> ErrorData { get; set; }

        [JsonProperty("qPersistentProgressMessages")]
        public IEnumerable<ProgressMessage> PersistentProgressMessages { get; set; }

        [JsonProperty("qTransientProgressMessage")]
        public ProgressMessage TransientProgressMessage { get; set; }
    }
}
