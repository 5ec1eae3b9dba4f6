using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.DistributionplotComponents
{
    /// <summary>
    /// Point coloring for the distribution plot; the constructor fills every key, so each getter
    /// has a value from the start.
    /// </summary>
    public class PointColor : AbstractStructure, IPointColor
    {
        /// <summary>
        /// Color for points (as a color in hexadecimal), if custom color is selected.
        /// Always valid hex value. Possible values: #RRGGBB.
        /// Default color:
        /// #4477aa
        /// </summary>
        [JsonProperty("color")]
        public string Color
        {
            get { return Get<string>("color"); }
            set { Set("color", value); }
        }

        /// <summary>
        /// Whether to use the default or a custom color for points.
        /// Default value: true (default color)
        /// </summary>
        [JsonProperty("auto")]
        public bool Auto
        {
            get { return Get<bool>("auto"); }
            set { Set("auto", value); }
        }

        /// <summary>
        /// Mode determining whether to use standard palette (“primary”) or custom palette (“libraryItem”).
        /// </summary>
        [JsonProperty("mode")]
        public PointColorMode Mode
        {
            get { return Get<PointColorMode>("mode"); }
            set { Set("mode", value); }
        }

        /// <summary>
        /// Represents a color selection in a palette object.
        /// </summary>
        [JsonProperty("paletteColor")]
        public PaletteObject PaletteColor
        {
            get { return Get<PaletteObject>("paletteColor"); }
            set { Set("paletteColor", value); }
        }

        /// <summary>
        /// Boolean value specifying how color will be applied when expandin measure or dimension field
        /// when picking dimension, measure or scancel button will uncheck "Coloring dimension" in case
        /// it is checked default value: false
        /// when picking Apply or Auto check/uncheck of "Coloring dimension" will not be changed by user ,
        /// also on expanding cube (w/o changing fields) default value: true
        /// when expanding measure or dimension, check will not change by user if user check "coloring dimension",
        /// expanding will not change this property default value: false
        /// </summary>
        [JsonProperty("persistent")]
        public bool Persistent
        {
            get { return Get<bool>("persistent"); }
            set { Set("persistent", value); }
        }

        /// <summary>
        /// Boolean value specifying how color will be applied , when "coloring dimension"
        /// is cheked default value: true
        /// when expanding cube or expanding dimensions or
        /// when pick Apply or Auto default value: false , it will not be changed by expanding cube or fields
        /// when user select value different from default value in color context menu
        /// it will be stored into this field and it will remain same,
        /// when expanding cube or dimension
        /// when shortcut is checked
        /// </summary>
        [JsonProperty("useDimColVal")]
        public bool UseDimColVal
        {
            get { return Get<bool>("useDimColVal"); }
            set { Set("useDimColVal", value); }
        }

        /// <summary>
        /// Sets the dimension color scheme.
        /// Default value: 12.
        /// </summary>
        [JsonProperty("dimensionScheme")]
        public PointColorDimensionScheme DimensionScheme
        {
            get { return Get<PointColorDimensionScheme>("dimensionScheme"); }
            set { Set("dimensionScheme", value); }
        }

        /// <summary>
        /// This property is from 2020-10 version for compatibility
        /// Sets whether chart use semantic colors or not.
        /// Default value: Off	
        /// </summary>
        [JsonProperty("useBaseColors")]
        public PointColorUseBaseColors UseBaseColors
        {
            get { return Get<PointColorUseBaseColors>("useBaseColors"); }
            set { Set("useBaseColors", value); }
        }


        public PointColor()
        {
            //Values
            Set("color", "#4477aa");
            // Auto starts true, so the default point color is used; Color, set just above, only
            // matters once Auto is switched to false.
            Set("auto", true);
            // Primary selects the standard palette rather than a library item.
            Set("mode", PointColorMode.Primary);
            // A new PaletteObject per instance keeps palette selections from being shared between
            // point colors.
            Set("paletteColor", new PaletteObject());
            // Persistent false and UseDimColVal true match the defaults described on those
            // properties.
            Set("persistent", false);
            Set("useDimColVal", true);
            // DimensionScheme12 is the enum member for the documented default of 12.
            Set("dimensionScheme", PointColorDimensionScheme.DimensionScheme12);
            // Semantic base colors stay off unless enabled explicitly.
            Set("useBaseColors", PointColorUseBaseColors.Off);
        }
    }
}
