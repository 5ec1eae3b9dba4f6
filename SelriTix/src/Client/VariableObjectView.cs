/*
 * View of one variable inside the variable list, exposing only its tags and paired with
 * VariableObjectViewDef by attribute; tags start as an empty sequence, so a variable without tags
 * yields nothing instead of null.
 */
using System.Collections.Generic;
using System.Linq;
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="IVariableObjectView"/>.
    /// </summary>
    [LayoutFor("SelriTix.Client.VariableObjectViewDef")]
    public class VariableObjectView : JsonObject, IVariableObjectView
    {
        [Newtonsoft.Json.JsonProperty("tags")]
        public IEnumerable<string> Tags { get { return Get<IEnumerable<string>>("tags"); } set { Set<IEnumerable<string>>("tags", value); } }

        public VariableObjectView()
        {
            Set<IEnumerable<string>>("tags", Enumerable.Empty<string>());
        }
    }
}
