/*
 * Holds the boxplot sort setup: an auto-sort flag, the element to sort by, a value expression and
 * the sort criteria.
 */
using Newtonsoft.Json;

using SelriTix.Engine;

using System.Runtime.CompilerServices;

namespace SelriTix.Client.Visualizations.BoxplotComponents
{
    public class SortSettings : AbstractStructure, ISortSettings
    {
        [JsonProperty("autoSort")]
        public bool AutoSort { get => Get<bool>("autoSort"); set => Set("autoSort", value); }

        [JsonProperty("elementId")]
        public SortElementId ElementId { get => Get<SortElementId>("elementId"); set => Set("elementId", value); }

        [JsonProperty("expression")]
        public ValueExpressionContainer Expression { get => Get<ValueExpressionContainer>("expression"); set => Set("expression", value); }

        [JsonProperty("sortCriteria")]
        public SortCriteria SortCriteria { get => Get<SortCriteria>("sortCriteria"); set => Set("sortCriteria", value); }

        /// <summary>
        /// A new instance starts with autoSort true and elementId FirstWhisker. It also gets fresh
        /// ValueExpressionContainer and SortCriteria objects, the latter with all three fields at
        /// 0.0f.
        /// </summary>
        public SortSettings()
        {
            this.Set("autoSort", true);
            this.Set("elementId", SortElementId.FirstWhisker);
            this.Set("expression", new ValueExpressionContainer());
            this.Set("sortCriteria", new SortCriteria());
        }
    }
}
