using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
	/// <summary>
	/// Represents a record in a column-oriented table, cf. <see cref="DataTableEx"/>.
	/// </summary>
	[ValueClass]
	public class DataRecord : IDataRecord 
		{

		/// <summary>
		/// Values has no default, so it stays null until assigned or deserialized; the serializer
		/// then writes null for qValues unless its settings skip nulls.
		/// </summary>
		private IEnumerable<string> _values;
		/// <summary>
		/// The record values, aligned with the fields in the <see cref="DataTableEx"/> object.
		/// </summary>
		[JsonProperty(PropertyName = "qValues")]
		public IEnumerable<string> Values
			{
			get 
				{ 
				return _values;
				} 
			set 
				{ 
				_values = value;
				}
			}
		}
}
