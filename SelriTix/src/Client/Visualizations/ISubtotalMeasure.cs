/*
 * Holds a subtotal on/off switch and its label for a measure, under the JSON keys "enable" and
 * "label".
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    public interface ISubtotalMeasure : IAbstractStructure
    {
        [JsonProperty("enable")]
        bool Enable { get; set; }
        [JsonProperty("label")]
        string Label { get; set; }
    }

}
