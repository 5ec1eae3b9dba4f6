/*
 * Layout for a variable list, holding the evaluated variables under "qVariableList" as a
 * VariableObjectViewList; paired with VariableListProperties, it starts with an empty list
 * instance so callers can read it before data arrives.
 */
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="IVariableListLayout"/>.
    /// </summary>
    [LayoutFor("SelriTix.Client.VariableListProperties")]
    public class VariableListLayout : GenericObjectListLayout, IVariableListLayout
    {
        [Newtonsoft.Json.JsonProperty("qVariableList")]
        public VariableObjectViewList VariableList { get { return Get<VariableObjectViewList>("qVariableList"); } set { Set<VariableObjectViewList>("qVariableList", value); } }

        public VariableListLayout()
        {
            Set<VariableObjectViewList>("qVariableList", new VariableObjectViewList());
        }
    }
}
