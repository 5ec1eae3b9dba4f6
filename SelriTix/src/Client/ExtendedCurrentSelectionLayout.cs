/*
 * Layout for ExtendedCurrentSelection, holding the engine's field containers, each with the
 * hypercube whose size and pages are read. It starts as an empty sequence so Fields has a value
 * before the first layout.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.ExtendedCurrentSelectionProperties")]
    public class ExtendedCurrentSelectionLayout : GenericObjectLayout, IExtendedCurrentSelectionLayout
    {
        /// <summary>
        /// Gets actual fields from engine
        /// </summary>
        [JsonProperty("fields")]
        public IEnumerable<SingleFieldContainer> Fields
        {
            get => Get<IEnumerable<SingleFieldContainer>>("fields");
            set => Set("fields", value);
        }

        public ExtendedCurrentSelectionLayout()
        {
            Set("fields", Enumerable.Empty<SingleFieldContainer>());
        }
    }
}
