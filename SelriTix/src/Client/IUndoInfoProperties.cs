/*
 * Properties side of undo info, which holds the undo info definition under the JSON key
 * qUndoInfoDef.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.UndoInfoLayout")]
    public interface IUndoInfoProperties : IGenericObjectProperties
    {
        [JsonProperty(PropertyName = "qUndoInfoDef")]
        UndoInfoDef UndoInfoDef { get; set; }
    }
}
