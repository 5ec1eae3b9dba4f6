/*
 * Declares the JSON shape of an interaction record: an InteractType, text fields, old and new line
 * numbers, a path, a hidden flag, and result and input members, each bound to a fixed "q"-prefixed
 * key.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IInteractDef
    {
    	[JsonProperty("qType")]
    	InteractType Type { get; set; }
    
    	[JsonProperty("qTitle")]
    	string Title { get; set; }
    
    	[JsonProperty("qMsg")]
    	string Msg { get; set; }
    
    	/// <summary>
    	/// Buttons and Result are plain ints, so the type places no limit on their values.
    	/// </summary>
    	[JsonProperty("qButtons")]
    	int Buttons { get; set; }
    
    	[JsonProperty("qLine")]
    	string Line { get; set; }
    
    	[JsonProperty("qOldLineNr")]
    	int OldLineNr { get; set; }
    
    	[JsonProperty("qNewLineNr")]
    	int NewLineNr { get; set; }
    
    	[JsonProperty("qPath")]
    	string Path { get; set; }
    
    	[JsonProperty("qHidden")]
    	bool Hidden { get; set; }
    
    	[JsonProperty("qResult")]
    	int Result { get; set; }
    
    	[JsonProperty("qInput")]
    	string Input { get; set; }
    }
}
