/*
 * Holds the KPI segment lists: limits as KpiLimitsItem, colors as KpiColorsItem and palette colors
 * as KpiPaletteColorsItem. Each is an IEnumerable kept in the base structure under its JSON key.
 * The constructor stores three empty sequences, which also gives KpiConditionalColoring an empty
 * segment set by default.
 */
using System.Collections.Generic;
using System.Linq;
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class KpiSegmentInfo : AbstractStructure, IKpiSegmentInfo
    {
        /// <summary>
        /// The three lists are stored separately. Nothing here keeps their lengths in step, so
        /// three limits with two colors is kept as given.
        /// </summary>
        [JsonProperty("limits")]
	    public IEnumerable<KpiLimitsItem> Limits
	    {
            get
            {
                return Get<IEnumerable<KpiLimitsItem>>("limits");
            }
            set
            {
                Set("limits", value);
            }
	    }



        [JsonProperty("colors")]
	    public IEnumerable<KpiColorsItem> Colors
	    {
            get
            {
                return Get<IEnumerable<KpiColorsItem>>("colors");
            }
            set
            {
                Set("colors", value);
            }
	    }



        [JsonProperty("paletteColors")]
	    public IEnumerable<KpiPaletteColorsItem> PaletteColors
	    {
            get
            {
                return Get<IEnumerable<KpiPaletteColorsItem>>("paletteColors");
            }
            set
            {
                Set("paletteColors", value);
            }
	    }

        public KpiSegmentInfo()
        {
            Set("limits", Enumerable.Empty<KpiLimitsItem>());
            Set("colors", Enumerable.Empty<KpiColorsItem>());
            Set("paletteColors", Enumerable.Empty<KpiPaletteColorsItem>());
        }
    }
}
