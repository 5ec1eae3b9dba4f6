/*
 * Definition holder with a single "qStaticContentUrlDef" entry; SheetProperties creates one of
 * these as its default thumbnail, and since nothing is seeded here that default has no URL
 * definition set.
 */
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="IStaticContentUrlContainerDef"/>.
    /// </summary>
    [PropertiesFor("SelriTix.Client.StaticContentUrlContainer")]
    public class StaticContentUrlContainerDef : AbstractStructure, IStaticContentUrlContainerDef
    {
        [Newtonsoft.Json.JsonProperty("qStaticContentUrlDef")]
        public StaticContentUrlDef StaticContentUrlDef { get { return Get<StaticContentUrlDef>("qStaticContentUrlDef"); } set { Set<StaticContentUrlDef>("qStaticContentUrlDef", value); } }
    }
}
