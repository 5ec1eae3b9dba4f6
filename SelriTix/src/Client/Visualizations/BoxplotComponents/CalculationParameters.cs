/*
 * Holds numeric settings for box plot calculations, each stored in the base structure under its
 * JSON name and given a default in the constructor.
 */
namespace SelriTix.Client.Visualizations.BoxplotComponents
{
    using Newtonsoft.Json;
    using SelriTix.Engine;

    public class CalculationParameters : AbstractStructure, ICalculationParameters
    {
		[JsonProperty("fractiles")]
		public float Fractiles { get { return Get<float>("fractiles"); } set { Set("fractiles", value); } }
		    
		/// <summary>
		/// Typed as int, unlike the two float settings, so only whole values can be stored.
		/// </summary>
		[JsonProperty("stdDev")]
		public int StdDev { get { return Get<int>("stdDev"); } set { Set("stdDev", value); } }    
		    
		[JsonProperty("tukey")]
		public float Tukey { get { return Get<float>("tukey"); } set { Set("tukey", value); } }

        public CalculationParameters()
        {
			Set<float>("fractiles", 0.01f);
			Set<int>("stdDev", 3);
			Set<float>("tukey", 1.5f);
        }  
    }
}
