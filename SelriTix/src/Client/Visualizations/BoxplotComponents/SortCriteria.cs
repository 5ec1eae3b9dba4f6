/*
 * Holds three float sort values for the boxplot, one each by ASCII, by expression and by numeric
 * value, each stored under its JSON key.
 */
using Newtonsoft.Json;

using SelriTix.Engine;

using System.Runtime.CompilerServices;

namespace SelriTix.Client.Visualizations.BoxplotComponents
{
    public class SortCriteria : AbstractStructure, ISortCriteria
    {
        [JsonProperty("sortByAscii")]
        public float SortByAscii { get => Get<float>("sortByAscii"); set => Set("sortByAscii", value); }

        [JsonProperty("sortByExpression")]
        public float SortByExpression { get => Get<float>("sortByExpression"); set => Set("sortByExpression", value); }

        [JsonProperty("sortByNumeric")]
        public float SortByNumeric { get => Get<float>("sortByNumeric"); set => Set("sortByNumeric", value); }

        /// <summary>
        /// All three keys are seeded with 0.0f, so reads on a fresh instance find a stored value.
        /// </summary>
        public SortCriteria()
        {
            this.Set("sortByAscii", 0.0f);
            this.Set("sortByExpression", 0.0f);
            this.Set("sortByNumeric", 0.0f);
        }
    }
}
