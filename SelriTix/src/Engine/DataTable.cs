using Newtonsoft.Json;
using System;

namespace SelriTix.Engine
{
	/// <summary>
	/// Covers the name and type of a <see cref="DataTable"/> object.
	/// </summary>
	[ValueClass]
	public class DataTable : IDataTable 
		{

		/// <summary>
		/// The JSON name qName is part of the engine contract; renaming the property is fine,
		/// changing the attribute value is not.
		/// </summary>
		private String _name;
		/// <summary>
		/// The internal name of the table.
		/// </summary>
		[JsonProperty(PropertyName = "qName")]
		public string Name
			{
			get 
				{ 
				return _name;
				} 
			set 
				{ 
				_name = value;
				}
			}

		/// <summary>
		/// Like Name, this starts null and serializes as null unless set.
		/// </summary>
		private string _type;
		/// <summary>
		/// The type of the table. Usually set to $.
		/// </summary>
		[JsonProperty(PropertyName = "qType")]
		public string Type
			{
			get 
				{ 
				return _type;
				} 
			set 
				{ 
				_type = value;
				}
			}
		}
}
