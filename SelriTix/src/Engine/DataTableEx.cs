using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
	/// <summary>
	/// Represents the data contained in a column-oriented table, cf. <see cref="DataTableEx"/>.
	/// </summary>
	[ValueClass]
	public class DataTableEx : IDataTableEx 
		{

		private string _name;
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
		/// Fields starts null, not empty, so callers enumerating it must check for null first.
		/// </summary>
		private IEnumerable<DataField> _fields;
		/// <summary>
		/// The field descriptions for each field in the table.
		/// </summary>
		[JsonProperty(PropertyName = "qFields")]
		public IEnumerable<DataField> Fields
			{
			get 
				{ 
				return _fields;
				} 
			set 
				{ 
				_fields = value;
				}
			}

		/// <summary>
		/// The value is passed through unchecked; the setter accepts any string, including null.
		/// </summary>
		private string _formatSpec;
		/// <summary>
		/// Format specification.
		/// </summary>
		[JsonProperty(PropertyName = "qFormatSpec")]
		public string FormatSpec
			{
			get 
				{ 
				return _formatSpec;
				} 
			set 
				{ 
				_formatSpec = value;
				}
			}
		}
}
