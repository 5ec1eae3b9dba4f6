/*
 * Groups the boxplot's drawn parts: box start, middle and end, the two whiskers and the outliers.
 * Each part is a nested structure kept under its JSON key through the base class's Get and Set,
 * and each accessor and the constructor use the same string as the JsonProperty name.
 */
using Newtonsoft.Json;

using SelriTix.Engine;

using System.Runtime.CompilerServices;

namespace SelriTix.Client.Visualizations.BoxplotComponents
{
    public class Elements : AbstractStructure, IElements
    {
        [JsonProperty("boxStart")]
        public BoxElement BoxStart { get => Get<BoxElement>("boxStart"); set => Set("boxStart", value); }

        [JsonProperty("boxMiddle")]
        public BoxElement BoxMiddle { get => Get<BoxElement>("boxMiddle"); set => Set("boxMiddle", value); }

        [JsonProperty("boxEnd")]
        public BoxElement BoxEnd { get => Get<BoxElement>("boxEnd"); set => Set("boxEnd", value); }

        [JsonProperty("firstWhisker")]
        public BoxElement FirstWhisker { get => Get<BoxElement>("firstWhisker"); set => Set("firstWhisker", value); }

        [JsonProperty("lastWhisker")]
        public BoxElement LastWhisker { get => Get<BoxElement>("lastWhisker"); set => Set("lastWhisker", value); }

        [JsonProperty("outliers")]
        public Outliers Outliers { get => Get<Outliers>("outliers"); set => Set("outliers", value); }

        /// <summary>
        /// Creates a separate element for each of the five box parts and an Outliers object, which
        /// itself starts with its show flag set to true.
        /// </summary>
        public Elements()
        {
            this.Set("boxStart", new BoxElement());
            this.Set("boxMiddle", new BoxElement());
            this.Set("boxEnd", new BoxElement());
            this.Set("firstWhisker", new BoxElement());
            this.Set("lastWhisker", new BoxElement());
            this.Set("outliers", new Outliers());
        }
    }
}
