/*
 * Holds the boxplot presentation settings, here just the whiskers; each instance gets its own
 * Whiskers object, whose show flag starts false.
 */
using Newtonsoft.Json;

using SelriTix.Engine;

using System.Runtime.CompilerServices;

namespace SelriTix.Client.Visualizations.BoxplotComponents
{
    public class Presentation : AbstractStructure, IPresentation
    {
        [JsonProperty("whiskers")]
        public Whiskers Whiskers { get => Get<Whiskers>("whiskers"); set => Set("whiskers", value); }

        public Presentation()
        {
            this.Set("whiskers", new Whiskers());
        }
    }
}
