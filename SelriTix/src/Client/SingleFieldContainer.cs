/*
 * Layout holder wrapping the evaluated hypercube under "qHyperCube", paired with
 * SingleFieldContainerDef; with no constructor seeding it, the hypercube is only present once set
 * or deserialized.
 */
using SelriTix.Client;
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="ISingleFieldContainer"/>.
    /// </summary>
    [LayoutFor("SelriTix.Client.SingleFieldContainerDef")]
    public class SingleFieldContainer : AbstractStructure, ISingleFieldContainer
    {
        [Newtonsoft.Json.JsonProperty("qHyperCube")]
        public HyperCube HyperCube { get { return Get<HyperCube>("qHyperCube"); } set { Set<HyperCube>("qHyperCube", value); } }
    }
}
