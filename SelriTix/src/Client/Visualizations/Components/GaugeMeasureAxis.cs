/*
 * Describes a gauge's measure axis: a minimum and a maximum held as ValueExpressionContainer
 * objects, a show setting and an integer spacing. Each value lives in the base structure under a
 * key that matches its JSON name. The constructor stores a range of 0 to 100, All, and a spacing
 * of 1.
 */
using System.Linq;
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class GaugeMeasureAxis : AbstractStructure, IGaugeMeasureAxis
    {
        /// <summary>
        /// No order between Min and Max is enforced here. Setting Min to 150 leaves the default Max
        /// of 100 untouched, and both values are kept as given.
        /// </summary>
        [JsonProperty("min")]
	    public ValueExpressionContainer Min
	    {
            get
            {
                return Get<ValueExpressionContainer>("min");
            }
            set
            {
                Set("min", value);
            }
	    }



        [JsonProperty("max")]
	    public ValueExpressionContainer Max
	    {
            get
            {
                return Get<ValueExpressionContainer>("max");
            }
            set
            {
                Set("max", value);
            }
	    }



        [JsonProperty("show")]
	    public GaugeMeasureAxisShow Show
	    {
            get
            {
                return Get<GaugeMeasureAxisShow>("show");
            }
            set
            {
                Set("show", value);
            }
	    }



        [JsonProperty("spacing")]
	    public int Spacing
	    {
            get
            {
                return Get<int>("spacing");
            }
            set
            {
                Set("spacing", value);
            }
	    }

        public GaugeMeasureAxis()
        {
            Set("min", new ValueExpressionContainer(0));
            Set("max", new ValueExpressionContainer(100));
            Set("show", GaugeMeasureAxisShow.All);
            Set("spacing", 1);
        }
    }
}
