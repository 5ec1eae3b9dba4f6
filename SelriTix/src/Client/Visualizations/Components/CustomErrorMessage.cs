/*
 * Holds a single string condition, stored under "calcCond" in the base structure and set to an
 * empty string rather than left unset.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class CustomErrorMessage : AbstractStructure, ICustomErrorMessage
    {
        [JsonProperty("calcCond")]
	    public string CalcCond
	    {
            get
            {
                return Get<string>("calcCond");
            }
            set
            {
                Set("calcCond", value);
            }
	    }

        public CustomErrorMessage()
        {
            Set("calcCond", "");
        }
    }
}
