/*
 * Definition holder whose only entry, "qHyperCubeDef", carries the hypercube definition paired
 * with SingleFieldContainer's "qHyperCube"; no default is seeded, so it stays unset until
 * assigned.
 */
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="ISingleFieldContainerDef"/>.
    /// </summary>
    [PropertiesFor("SelriTix.Client.SingleFieldContainer")]
    public class SingleFieldContainerDef : AbstractStructure, ISingleFieldContainerDef
    {
        [Newtonsoft.Json.JsonProperty("qHyperCubeDef")]
        public HyperCubeDef HyperCubeDef { get { return Get<HyperCubeDef>("qHyperCubeDef"); } set { Set<HyperCubeDef>("qHyperCubeDef", value); } }
    }
}
