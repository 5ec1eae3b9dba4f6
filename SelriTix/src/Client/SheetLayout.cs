/*
 * Describes a sheet's layout as typed properties. Each property reads and writes an inherited
 * keyed value through Get and Set, under the same string that names it in JSON. The constructor
 * seeds every key, so a layout built in code starts with defaults.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SelriTix.Engine;
using SelriTix.Client;

namespace SelriTix.Client
{
	[LayoutFor(typeof (SheetProperties))]
	public class SheetLayout : GenericObjectLayout, ISheetLayout
	{
		[JsonProperty("labelExpression")]
		public string LabelExpression
		{
			get { return Get<string>("labelExpression"); }
			set { Set("labelExpression", value); }
		}

		[JsonProperty("descriptionExpression")]
		public string DescriptionExpression
		{
			get { return Get<string>("descriptionExpression"); }
			set { Set("descriptionExpression", value); }
		}

		[JsonProperty("cells")] 
		public IEnumerable<SheetCell> Cells
		{
			get { return Get<IEnumerable<SheetCell>>("cells"); }
			set { Set("cells", value); }
		}

		[JsonProperty("rank")]
		public float Rank
		{
			get { return Get<float>("rank"); }
			set { Set("rank", value); }
		}

		[JsonProperty("columns")] 
		public int Columns
		{
			get { return Get<int>("columns"); }
			set { Set("columns", value); }
		}

		[JsonProperty("rows")]
		public int Rows
		{
			get { return Get<int>("rows"); }
			set { Set("rows", value); }
		}

		[JsonProperty("thumbnail")]
		public StaticContentUrlContainer Thumbnail
		{
			get { return Get<StaticContentUrlContainer>("thumbnail"); }
			set { Set("thumbnail", value); }
		}

		[JsonProperty("navPoints")]
		public IEnumerable<NavigationPoint> NavPoints
		{
			get { return Get<IEnumerable<NavigationPoint>>("navPoints"); }
			set { Set("navPoints", value); }
		}

		/// <summary>
		/// Meta is the only virtual property, so a derived layout can override it. Its key "qMeta"
		/// differs from the C# name, which shows that keys follow the JSON names.
		/// </summary>
		[JsonProperty("qMeta")]
		public virtual MetaAttributes Meta
		{
			get { return Get<MetaAttributes>("qMeta"); }
			set { Set("qMeta", value); }
		}

		/// <summary>
		/// The nine keys set here must be spelled exactly as in the properties above, or the
		/// property will not see its default.
		/// </summary>
		public SheetLayout()
		{
			// Expressions default to an empty string rather than null.
			Set("labelExpression", "");
			Set("descriptionExpression", "");
			// Collections default to empty sequences, so Cells and NavPoints can be enumerated on
			// a new layout.
			Set("cells", Enumerable.Empty<SheetCell>());
			Set("rank", 1F);
			// The default grid is 24 columns by 12 rows, used until the engine supplies its own
			// values.
			Set("columns", 24);
			Set("rows", 12);
			// Thumbnail and Meta start as new empty objects rather than null.
			Set("thumbnail", new StaticContentUrlContainer());
			Set("navPoints", Enumerable.Empty<NavigationPoint>());
			Set("qMeta", new MetaAttributes());
		}
	}
}
