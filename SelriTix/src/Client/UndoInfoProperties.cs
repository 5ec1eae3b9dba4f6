/*
 * Properties of an undo-info object, holding the engine undo definition under "qUndoInfoDef";
 * reads defer to the extended object's properties when ExtendsId is non-blank, and unlike the list
 * properties no default is seeded.
 */
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="IUndoInfoProperties"/>.
    /// </summary>
    [PropertiesFor("SelriTix.Client.UndoInfoLayout")]
    public class UndoInfoProperties : GenericObjectProperties, IUndoInfoProperties
    {
        [Newtonsoft.Json.JsonProperty("qUndoInfoDef")]
        public SelriTix.Engine.UndoInfoDef UndoInfoDef { get { if (string.IsNullOrWhiteSpace(ExtendsId)) return Get<SelriTix.Engine.UndoInfoDef>("qUndoInfoDef"); else return ExtendsObject.Properties.As<UndoInfoProperties>().UndoInfoDef; } set { Set<SelriTix.Engine.UndoInfoDef>("qUndoInfoDef", value); } }
    }
}
