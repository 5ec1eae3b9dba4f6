/*
 * Declares a JSON shape pairing a discriminator string with a statement string.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface ILineageInfo
    {
    	[JsonProperty("qDiscriminator")]
    	string Discriminator { get; set; }
    
    	[JsonProperty("qStatement")]
    	string Statement { get; set; }
    }
}
