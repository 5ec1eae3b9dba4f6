/*
 * Holds three strings, Secret, IV and LegacySecret, each read and written through the base Get and
 * Set under the same key as its JSON name, so the attribute and the key literal must be changed
 * together.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
	[JsonObject]
	[ValueClass]
	public class EncyptedSecretEntry : AbstractStructure, IEncyptedSecretEntry 
		{

		    public EncyptedSecretEntry() {
		        
		    }
			[JsonProperty(PropertyName = "qSecret")]
		    public string Secret 
				{
				get {
					return Get<string>("qSecret");
					}
				set {
					Set<string>("qSecret", value);
					}
				}
			[JsonProperty(PropertyName = "qIV")]
		    public string IV 
				{
				get {
					return Get<string>("qIV");
					}
				set {
					Set<string>("qIV", value);
					}
				}
			[JsonProperty(PropertyName = "qLegacySecret")]
		    public string LegacySecret 
				{
				get {
					return Get<string>("qLegacySecret");
					}
				set {
					Set<string>("qLegacySecret", value);
					}
				}
		}
}
