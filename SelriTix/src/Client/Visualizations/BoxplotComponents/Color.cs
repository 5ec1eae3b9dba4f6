/*
 * Holds the boxplot's box and point colour settings as two palette objects, each kept under its
 * JSON key.
 */
using Newtonsoft.Json;

using SelriTix.Engine;

using System.Runtime.CompilerServices;

using SelriTix.Client.Visualizations.Components;

namespace SelriTix.Client.Visualizations.BoxplotComponents
{
    public class Color : AbstractStructure, IColor
    {
        [JsonProperty("box")]
        public PaletteObject Box { get => Get<PaletteObject>("box"); set => Set("box", value); }

        [JsonProperty("point")]
        public PaletteObject Point { get => Get<PaletteObject>("point"); set => Set("point", value); }

        /// <summary>
        /// Gives each instance its own pair of palette objects, so box and point start out with
        /// separate objects.
        /// </summary>
        public Color()
        {
            this.Set("box", new PaletteObject());
            this.Set("point", new PaletteObject());
        }
    }
}
