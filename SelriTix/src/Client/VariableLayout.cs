/*
 * Variable layout that adds a "tags" list to the generic variable layout, paired by attribute with
 * VariableProperties.
 */
using System.Collections.Generic;
using System.Linq;
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="IVariableLayout"/>.
    /// </summary>
    [LayoutFor("SelriTix.Client.VariableProperties")]
    public class VariableLayout : GenericVariableLayout, IVariableLayout
    {
        [Newtonsoft.Json.JsonProperty("tags")]
        public IEnumerable<string> Tags { get { return Get<IEnumerable<string>>("tags"); } set { Set<IEnumerable<string>>("tags", value); } }

        public VariableLayout()
            : base()
        {
            // The base constructor runs first, then tags is seeded with an empty sequence, so a
            // layout whose data has no tags enumerates to nothing instead of null.
            Set<IEnumerable<string>>("tags", Enumerable.Empty<string>());
        }
    }
}
