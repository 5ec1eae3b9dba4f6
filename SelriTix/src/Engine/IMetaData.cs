/*
 * Declares a JSON shape of object metadata: sharing, modify time, sheet id, temporary,
 * restricted-access and hidden flags, plus access and link lists.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IMetaData
    {
    	[JsonProperty("qShared")]
    	bool Shared { get; set; }
    
    	/// <summary>
    	/// Held as a double rather than a DateTime, so any conversion to a date is left to the
    	/// reader.
    	/// </summary>
    	[JsonProperty("qUtcModifyTime")]
    	double UtcModifyTime { get; set; }
    
    	[JsonProperty("qSheetId")]
    	string SheetId { get; set; }
    
    	[JsonProperty("qTemporary")]
    	bool Temporary { get; set; }
    
    	[JsonProperty("qRestrictedAccess")]
    	bool RestrictedAccess { get; set; }
    
    	[JsonProperty("qAccessList")]
    	IEnumerable<string> AccessList { get; set; }
    
    	[JsonProperty("qHidden")]
    	bool Hidden { get; set; }
    
    	[JsonProperty("qLinkedTo")]
    	IEnumerable<string> LinkedTo { get; set; }
    }
}
