using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Layout for UndoInfoDef; both counts read from qUndoCount and qRedoCount.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.UndoInfoDef")]
    public class UndoInfo : AbstractStructure, IUndoInfo
    {
        /// <summary>
        /// Gets or sets the undo count
        /// </summary>
        [JsonProperty("qUndoCount")]
        public int UndoCount { get { return Get<int>("qUndoCount"); } set { Set("qUndoCount", value); } }

        /// <summary>
        /// Gets or sets the redo count
        /// </summary>
        [JsonProperty("qRedoCount")]
        public int RedoCount { get { return Get<int>("qRedoCount"); } set { Set("qRedoCount", value); } }
    }
}
