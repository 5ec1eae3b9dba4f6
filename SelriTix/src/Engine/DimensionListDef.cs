/*
 * Describes the properties for creating a dimension list, paired with DimensionList by the
 * PropertiesFor and LayoutFor attributes; both values go through the base Get and Set under their
 * JSON key names.
 */
using Newtonsoft.Json;
using System;

namespace SelriTix.Engine
{
	/// <summary>
	/// Definition used for creating a dimension list.
	/// </summary>
	[JsonObject]
	[ValueClass]
	[PropertiesFor("SelriTix.Engine.DimensionList")]
	public class DimensionListDef : AbstractStructure, IDimensionListDef 
		{

		    /// <summary>
		    /// Sets no defaults, unlike DimensionList, so unset Type and Data return whatever Get
		    /// gives for a missing key.
		    /// </summary>
		    public DimensionListDef() {
		        
		    }
			[JsonProperty(PropertyName = "qType")]
		    public string Type 
				{
				get {
					return Get<string>("qType");
					}
				set {
					Set<string>("qType", value);
					}
				}
			[JsonProperty(PropertyName = "qData")]
		    public JsonObject Data 
				{
				get {
					return Get<JsonObject>("qData");
					}
				set {
					Set<JsonObject>("qData", value);
					}
				}
		}
}
