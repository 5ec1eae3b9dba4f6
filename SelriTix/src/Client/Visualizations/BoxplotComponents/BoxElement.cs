/*
 * Describes one box plot element as a name and a value expression, each stored in the base
 * structure under the same key used as its JSON property name.
 */
namespace SelriTix.Client.Visualizations.BoxplotComponents
{
    using Newtonsoft.Json;
    using SelriTix.Engine;

    public class BoxElement : AbstractStructure, IBoxElement
    {
        [JsonProperty("name")]
        public StringExpressionContainer Name { get { return Get<StringExpressionContainer>("name"); } set { Set("name", value); } }
        [JsonProperty("expression")]
        public ValueExpressionContainer Expression { get { return Get<ValueExpressionContainer>("expression"); } set { Set("expression", value); } }

        public BoxElement()
        {
			// Both keys are seeded here, so a fresh element holds an empty name and an empty
			// expression container rather than unset entries.
			Set<StringExpressionContainer>("name", new StringExpressionContainer(""));
			Set<ValueExpressionContainer>("expression", new ValueExpressionContainer());
        }  
    }
}
