/*
 * Properties for a variable list, holding under "qVariableListDef" the definition paired with the
 * layout's variable list. Reading it defers to the extended object's properties whenever ExtendsId
 * is non-blank, while a fresh instance starts with a default definition.
 */
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="IVariableListProperties"/>.
    /// </summary>
    [PropertiesFor("SelriTix.Client.VariableListLayout")]
    public class VariableListProperties : GenericObjectListProperties, IVariableListProperties
    {
        [Newtonsoft.Json.JsonProperty("qVariableListDef")]
        public VariableObjectViewListDef VariableListDef { get { if (string.IsNullOrWhiteSpace(ExtendsId)) return Get<VariableObjectViewListDef>("qVariableListDef"); else return ExtendsObject.Properties.As<VariableListProperties>().VariableListDef; } set { Set<VariableObjectViewListDef>("qVariableListDef", value); } }

        public VariableListProperties()
        {
            Set<VariableObjectViewListDef>("qVariableListDef", new VariableObjectViewListDef());
        }
    }
}
