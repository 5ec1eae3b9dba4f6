/*
 * Properties definition for a variable list, paired with VariableList through the PropertiesFor
 * and LayoutFor attributes. Each property maps to a q-prefixed JSON key and is stored and read
 * through the base structure's Get and Set under that same key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{


	[JsonObject]
	[ValueClass]
	[PropertiesFor("SelriTix.Engine.VariableList")]
	public class VariableListDef : AbstractStructure, IVariableListDef, IAbstractStructure
	{
		[JsonProperty("qType")]
		public string Type
		{
			get
			{
				return Get<string>("qType");
			}
			set
			{
				Set("qType", value);
			}
		}

		/// <summary>
		/// The JsonProperty name and the Get/Set key are the same literal in each property, so
		/// changing one without the other splits serialization from storage.
		/// </summary>
		[JsonProperty("qShowReserved")]
		public bool ShowReserved
		{
			get
			{
				return Get<bool>("qShowReserved");
			}
			set
			{
				Set("qShowReserved", value);
			}
		}

		[JsonProperty("qShowConfig")]
		public bool ShowConfig
		{
			get
			{
				return Get<bool>("qShowConfig");
			}
			set
			{
				Set("qShowConfig", value);
			}
		}

		/// <summary>
		/// Data is kept as a raw JsonObject, so its shape is not checked here.
		/// </summary>
		[JsonProperty("qData")]
		public JsonObject Data
		{
			get
			{
				return Get<JsonObject>("qData");
			}
			set
			{
				Set("qData", value);
			}
		}

		[JsonProperty("qShowSession")]
		public bool ShowSession
		{
			get
			{
				return Get<bool>("qShowSession");
			}
			set
			{
				Set("qShowSession", value);
			}
		}
	}
}
