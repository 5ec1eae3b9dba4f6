/*
 * Holds a cell's grid column, row and spans, each an int read and written through the base Get and
 * Set under its JSON key.
 */
using SelriTix.Engine;
using SelriTix.Client;

namespace SelriTix.Client
{
	public class SheetCellPosition : AbstractStructure, ISheetCellPosition
	{
		[Newtonsoft.Json.JsonProperty("col")]
		public int Col
		{
			get { return Get<int>("col"); }
			set { Set("col", value);}
		}

		[Newtonsoft.Json.JsonProperty("row")]
		public int Row
		{
			get { return Get<int>("row"); }
			set { Set("row", value);}
		}

		/// <summary>
		/// Col plus Colspan is the first column past the cell, and CellsAt relies on this.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("colspan")]
		public int Colspan
		{
			get { return Get<int>("colspan"); }
			set { Set("colspan", value);}
		}

		[Newtonsoft.Json.JsonProperty("rowspan")]
		public int Rowspan
		{
			get { return Get<int>("rowspan"); }
			set { Set("rowspan", value);}
		}

	}
}
