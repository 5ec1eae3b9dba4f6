/*
 * Definition paired with MediaList; it declares no properties of its own.
 */
using Newtonsoft.Json;
namespace SelriTix.Engine
{
    [PropertiesFor("SelriTix.Engine.MediaList")]
    [JsonObject]
    [ValueClass]
    public class MediaListDef : AbstractStructure, IMediaListDef
    {
    }
}
