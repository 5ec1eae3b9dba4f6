/*
 * Layout side of undo info, which carries the engine's UndoInfo under the JSON key qUndoInfo.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.UndoInfoProperties")]
    public interface IUndoInfoLayout : IGenericObjectLayout
    {
        /// <summary>
        /// The type is written with its full namespace to name the engine's UndoInfo explicitly.
        /// </summary>
        [JsonProperty(PropertyName = "qUndoInfo")]
        SelriTix.Engine.UndoInfo UndoInfo { get; set; }
    }
}
