/*
 * Holds the editable property set of a map visualization, keyed by the same names as MapLayout.
 * Each getter first checks ExtendsId. When it is null, empty or whitespace, the value comes from
 * this object's own store. Otherwise the read goes to the properties of ExtendsObject viewed as
 * MapProperties, so an object that extends another reports the other's settings. Setters always
 * write the local store whatever ExtendsId holds, so a value set while ExtendsId is non-blank is
 * kept but not returned until ExtendsId becomes blank.
 */
#pragma warning disable 1591

using Newtonsoft.Json;
using SelriTix.Engine;
using SelriTix.Client.Visualizations.Components;
using System.Collections.Generic;
using System.Linq;
using SelriTix.Client.Visualizations.MapComponents;
// ReSharper disable RedundantNameQualifier

namespace SelriTix.Client.Visualizations
{
    [PropertiesFor("SelriTix.Client.Visualizations.MapLayout")]
    public class MapProperties : VisualizationBaseProperties, IMapProperties
    {
        [JsonProperty("layers")]
        public IEnumerable<Layer> Layers
        {
            // With an ExtendsId of only spaces, IsNullOrWhiteSpace is true and the local list is
            // read. With any non-blank id, the extended object's Layers is returned. If that
            // object itself has a non-blank ExtendsId, the same check repeats one level further.
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<IEnumerable<Layer>>("layers") : ExtendsObject.Properties.As<MapProperties>().Layers; }
            set { Set("layers", value); }
        }
        [JsonProperty("background")]
        public MapBackground Background
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<MapBackground>("background") : ExtendsObject.Properties.As<MapProperties>().Background; }
            set { Set("background", value); }
        }
        [JsonProperty("color")]
        public ColorMode Color
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<ColorMode>("color") : ExtendsObject.Properties.As<MapProperties>().Color; }
            set { Set("color", value); }
        }
        [JsonProperty("legend")]
        public Legend Legend
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<Legend>("legend") : ExtendsObject.Properties.As<MapProperties>().Legend; }
            set { Set("legend", value); }
        }
        [JsonProperty("navigation")]
        public bool Navigation
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<bool>("navigation") : ExtendsObject.Properties.As<MapProperties>().Navigation; }
            set { Set("navigation", value); }
        }
        [JsonProperty("autoZoomOnSelection")]
        public bool AutoZoomOnSelection
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<bool>("autoZoomOnSelection") : ExtendsObject.Properties.As<MapProperties>().AutoZoomOnSelection; }
            set { Set("autoZoomOnSelection", value); }
        }
        [JsonProperty("calcCond")]
        public string CalcCond
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<string>("calcCond") : ExtendsObject.Properties.As<MapProperties>().CalcCond; }
            set { Set("calcCond", value); }
        }
        [JsonProperty("customErrorMessage")]
        public CustomErrorMessage CustomErrorMessage
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<CustomErrorMessage>("customErrorMessage") : ExtendsObject.Properties.As<MapProperties>().CustomErrorMessage; }
            set { Set("customErrorMessage", value); }
        }

        /// <summary>
        /// Seeds every key with the same defaults as MapLayout, so a locally built properties
        /// object reads consistent values before anything is set.
        /// </summary>
        public MapProperties()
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
