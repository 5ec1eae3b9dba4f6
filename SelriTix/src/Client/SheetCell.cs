/*
 * Adds the shown object's name and type, under the JSON keys name and type, to a cell's position
 * and span.
 */
using SelriTix.Engine;
using SelriTix.Client;

namespace SelriTix.Client
{
	public class SheetCell : SheetCellPosition, ISheetCell
	{
		[Newtonsoft.Json.JsonProperty("name")]
		public string Name
		{
			get { return Get<string>("name"); }
			set { Set("name", value);}
		}

		[Newtonsoft.Json.JsonProperty("type")]
		public string Type
		{
			get { return Get<string>("type"); }
			set { Set("type", value);}
		}
	}
}
