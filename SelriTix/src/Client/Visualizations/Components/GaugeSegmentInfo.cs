/*
 * Holds a gauge's segment lists: limits, colors and palette colors, each an IEnumerable of its
 * item type stored in the base structure. The constructor stores empty sequences for all three, so
 * a new instance yields empty lists rather than unset values.
 */
using System.Collections.Generic;
using System.Linq;
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class GaugeSegmentInfo : AbstractStructure, IGaugeSegmentInfo
    {
        /// <summary>
        /// The three sequences are stored separately. Nothing here keeps their counts aligned, so
        /// two limits with one color is accepted as it is.
        /// </summary>
        [JsonProperty("limits")]
	    public IEnumerable<GaugeSegmentInfoLimits> Limits
	    {
            get
            {
                return Get<IEnumerable<GaugeSegmentInfoLimits>>("limits");
            }
            set
            {
                Set("limits", value);
            }
	    }



        [JsonProperty("colors")]
	    public IEnumerable<GaugeSegmentInfoColors> Colors
	    {
            get
            {
                return Get<IEnumerable<GaugeSegmentInfoColors>>("colors");
            }
            set
            {
                Set("colors", value);
            }
	    }



        [JsonProperty("paletteColors")]
	    public IEnumerable<PaletteObject> PaletteColors
	    {
            get
            {
                return Get<IEnumerable<PaletteObject>>("paletteColors");
            }
            set
            {
                Set("paletteColors", value);
            }
	    }

        public GaugeSegmentInfo()
        {
            Set("limits", Enumerable.Empty<GaugeSegmentInfoLimits>());
            Set("colors", Enumerable.Empty<GaugeSegmentInfoColors>());
            Set("paletteColors", Enumerable.Empty<PaletteObject>());
        }
    }
}
