/*
 * Layout of an undo-info object, carrying the engine's undo state under "qUndoInfo"; the property
 * names the Engine type in full because the client UndoInfo class shares its name.
 */
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="IUndoInfoLayout"/>.
    /// </summary>
    [LayoutFor("SelriTix.Client.UndoInfoProperties")]
    public class UndoInfoLayout : GenericObjectLayout, IUndoInfoLayout
    {
        [Newtonsoft.Json.JsonProperty("qUndoInfo")]
        public SelriTix.Engine.UndoInfo UndoInfo { get { return Get<SelriTix.Engine.UndoInfo>("qUndoInfo"); } set { Set<SelriTix.Engine.UndoInfo>("qUndoInfo", value); } }
    }
}
