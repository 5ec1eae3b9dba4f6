/*
 * Layout holder exposing the resolved static content URL under "qStaticContentUrl", the
 * counterpart of StaticContentUrlContainerDef; no constructor seeds a value, so it is present only
 * after assignment or deserialization.
 */
using SelriTix.Client;
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="IStaticContentUrlContainer"/>.
    /// </summary>
    [LayoutFor("SelriTix.Client.StaticContentUrlContainerDef")]
    public class StaticContentUrlContainer : AbstractStructure, IStaticContentUrlContainer
    {
        [Newtonsoft.Json.JsonProperty("qStaticContentUrl")]
        public StaticContentUrl StaticContentUrl { get { return Get<StaticContentUrl>("qStaticContentUrl"); } set { Set<StaticContentUrl>("qStaticContentUrl", value); } }
    }
}
