/*
 * Base map layer holding the type, version, cId, show and opacity entries shared by the point and
 * polygon layers in this folder, each stored under its JSON key through Get and Set. Subclass
 * constructors run after this one, so their Set calls add entries on top of these defaults.
 */
using System;
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.MapComponents
{
    public class Layer : AbstractStructure, ILayer
    {
        #region Properties
        [JsonProperty("type")]
        public LayerType Type
        {
            get => this.Get<LayerType>("type");
            set => this.Set("type", value);
        }

        [JsonProperty("version")]
        public string Version
        {
            get => this.Get<string>("version");
            set => this.Set("version", value);
        }

        [JsonProperty("cId")]
        public string CId
        {
            get => this.Get<string>("cId");
            set => this.Set("cId", value);
        }

        [JsonProperty("show")]
        public bool Show
        {
            get => this.Get<bool>("show");
            set => this.Set("show", value);
        }

        [JsonProperty("opacity")]
        public float Opacity
        {
            get => this.Get<float>("opacity");
            set => this.Set("opacity", value);
        }
        #endregion
        #region Constructors
        public Layer()
        {
            this.Set("type", LayerType.Polygon);
            this.Set("version", "");
            // This empty cId is replaced below by ClientExtension.GetCid(), so a constructed layer
            // keeps only the generated value.
            this.Set("cId", "");
            this.Set("show", true);
            this.Set("opacity", 1f);
            // Define unique ID
            this.Set("cId", ClientExtension.GetCid());
        }
        #endregion
    }
}
