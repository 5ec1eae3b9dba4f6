/*
 * Describes the layout of a map visualization as a set of named values. Each typed property reads
 * and writes the store under the same key that Newtonsoft.Json serializes it with. The LayoutFor
 * attribute pairs it with MapProperties, whose getters use the same keys. The constructor seeds
 * every key, so each one holds a value from construction on.
 */
#pragma warning disable 108

using Newtonsoft.Json;
using SelriTix.Engine;
using SelriTix.Client.Visualizations.Components;
using System.Collections.Generic;
using System.Linq;
using SelriTix.Client.Visualizations.MapComponents;
// ReSharper disable RedundantNameQualifier

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// The string names the matching properties type by its full name, so renaming or moving
    /// MapProperties leaves this literal pointing at the old name until it is edited.
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.MapProperties")]
    public class MapLayout : VisualizationBaseLayout, IMapLayout
    {
        [JsonProperty("layers")]
        public IEnumerable<Layer> Layers
        {
            get { return Get<IEnumerable<Layer>>("layers"); }
            set { Set("layers", value); }
        }
        [JsonProperty("background")]
        public MapBackground Background
        {
            get { return Get<MapBackground>("background"); }
            set { Set("background", value); }
        }
        [JsonProperty("color")]
        public ColorMode Color
        {
            get { return Get<ColorMode>("color"); }
            set { Set("color", value); }
        }
        [JsonProperty("legend")]
        public Legend Legend
        {
            get { return Get<Legend>("legend"); }
            set { Set("legend", value); }
        }
        [JsonProperty("navigation")]
        public bool Navigation
        {
            get { return Get<bool>("navigation"); }
            set { Set("navigation", value); }
        }
        [JsonProperty("autoZoomOnSelection")]
        public bool AutoZoomOnSelection
        {
            get { return Get<bool>("autoZoomOnSelection"); }
            set { Set("autoZoomOnSelection", value); }
        }
        [JsonProperty("calcCond")]
        public string CalcCond
        {
            get { return Get<string>("calcCond"); }
            set { Set("calcCond", value); }
        }
        [JsonProperty("customErrorMessage")]
        public CustomErrorMessage CustomErrorMessage
        {
            get { return Get<CustomErrorMessage>("customErrorMessage"); }
            set { Set("customErrorMessage", value); }
        }

        /// <summary>
        /// Defaults are no layers, navigation off, auto zoom on selection on, an empty calculation
        /// condition, and fresh component objects for background, color, legend and error message.
        /// MapProperties seeds the same keys with the same values.
        /// </summary>
        public MapLayout()
        {
            Set("layers", Enumerable.Empty<Layer>());
            Set("background", new MapBackground());
            Set("color", new ColorMode());
            Set("legend", new Legend());
            Set("navigation", false);
            Set("autoZoomOnSelection", true);
            Set("calcCond", "");
            Set("customErrorMessage", new CustomErrorMessage());
        }
    }
}
