/*
 * Describes how a visualization picks its colors as a flat set of keyed values: coloring mode, a
 * single color, a palette color, measure and dimension schemes, and a measure range. Every
 * property reads and writes the base structure's store through Get and Set, using the same key as
 * its JSON name, so both strings must change together if a key is renamed. The constructor seeds
 * all fifteen keys, so reading any property on a new instance returns a default value.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class ColorMode : AbstractStructure, IColorMode
    {
        /// <summary>
        /// Stored independently of Mode, so setting Auto leaves the stored Mode unchanged.
        /// </summary>
        [JsonProperty("auto")]
	    public bool Auto
	    {
            get
            {
                return Get<bool>("auto");
            }
            set
            {
                Set("auto", value);
            }
	    }



        [JsonProperty("mode")]
	    public ColorModeMode Mode
	    {
            get
            {
                return Get<ColorModeMode>("mode");
            }
            set
            {
                Set("mode", value);
            }
	    }



        /// <summary>
        /// Kept as a bare integer with no range check, so any int is stored as given, including the
        /// default of 3.
        /// </summary>
        [JsonProperty("singleColor")]
	    public int SingleColor
	    {
            get
            {
                return Get<int>("singleColor");
            }
            set
            {
                Set("singleColor", value);
            }
	    }



        [JsonProperty("paletteColor")]
	    public PaletteObject PaletteColor
	    {
            get
            {
                return Get<PaletteObject>("paletteColor");
            }
            set
            {
                Set("paletteColor", value);
            }
	    }



        [JsonProperty("persistent")]
	    public bool Persistent
	    {
            get
            {
                return Get<bool>("persistent");
            }
            set
            {
                Set("persistent", value);
            }
	    }



        [JsonProperty("useDimColVal")]
	    public bool UseDimColVal
	    {
            get
            {
                return Get<bool>("useDimColVal");
            }
            set
            {
                Set("useDimColVal", value);
            }
	    }



        [JsonProperty("expressionLabel")]
	    public string ExpressionLabel
	    {
            get
            {
                return Get<string>("expressionLabel");
            }
            set
            {
                Set("expressionLabel", value);
            }
	    }



        [JsonProperty("expressionIsColor")]
	    public bool ExpressionIsColor
	    {
            get
            {
                return Get<bool>("expressionIsColor");
            }
            set
            {
                Set("expressionIsColor", value);
            }
	    }



        [JsonProperty("measureScheme")]
	    public ColorModeMeasureScheme MeasureScheme
	    {
            get
            {
                return Get<ColorModeMeasureScheme>("measureScheme");
            }
            set
            {
                Set("measureScheme", value);
            }
	    }



        [JsonProperty("reverseScheme")]
	    public bool ReverseScheme
	    {
            get
            {
                return Get<bool>("reverseScheme");
            }
            set
            {
                Set("reverseScheme", value);
            }
	    }



        [JsonProperty("dimensionScheme")]
	    public ColorModeDimensionScheme DimensionScheme
	    {
            get
            {
                return Get<ColorModeDimensionScheme>("dimensionScheme");
            }
            set
            {
                Set("dimensionScheme", value);
            }
	    }



        [JsonProperty("autoMinMax")]
	    public bool AutoMinMax
	    {
            get
            {
                return Get<bool>("autoMinMax");
            }
            set
            {
                Set("autoMinMax", value);
            }
	    }



        /// <summary>
        /// Lower bound of the measure color range, paired with MeasureMax. Nothing here keeps Min
        /// below Max, so setting Min to 20 while Max is still the default 10 is stored as given.
        /// </summary>
        [JsonProperty("measureMin")]
	    public ValueExpressionContainer MeasureMin
	    {
            get
            {
                return Get<ValueExpressionContainer>("measureMin");
            }
            set
            {
                Set("measureMin", value);
            }
	    }



        [JsonProperty("measureMax")]
	    public ValueExpressionContainer MeasureMax
	    {
            get
            {
                return Get<ValueExpressionContainer>("measureMax");
            }
            set
            {
                Set("measureMax", value);
            }
	    }



        [JsonProperty("useBaseColors")]
	    public ColorModeUseBaseColors UseBaseColors
	    {
            get
            {
                return Get<ColorModeUseBaseColors>("useBaseColors");
            }
            set
            {
                Set("useBaseColors", value);
            }
	    }

        /// <summary>
        /// Seeds every key. A setter called later replaces the value under the same key, so these
        /// defaults matter only for properties a caller never assigns.
        /// </summary>
        public ColorMode()
        {
            Set("auto", true);
            Set("mode", ColorModeMode.Primary);
            Set("singleColor", 3);
            // Each instance gets its own PaletteObject, so two ColorMode objects never start out
            // sharing one palette color object.
            Set("paletteColor", new PaletteObject());
            Set("persistent", false);
            Set("useDimColVal", true);
            // ExpressionLabel starts as an empty string rather than being left unset.
            Set("expressionLabel", "");
            Set("expressionIsColor", true);
            Set("measureScheme", ColorModeMeasureScheme.Sg);
            Set("reverseScheme", false);
            Set("dimensionScheme", ColorModeDimensionScheme.DimensionScheme12);
            // AutoMinMax starts true alongside the fixed 0 to 10 range below. The flag and the
            // bounds are stored separately, and nothing here links them.
            Set("autoMinMax", true);
            // Both bounds are new ValueExpressionContainer objects for each instance, giving a
            // default span from 0 to 10.
            Set("measureMin", new ValueExpressionContainer(0));
            Set("measureMax", new ValueExpressionContainer(10));
            Set("useBaseColors", ColorModeUseBaseColors.Off);
        }
    }
}
