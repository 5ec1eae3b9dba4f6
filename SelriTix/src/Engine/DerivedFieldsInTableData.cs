using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
	/// <summary>
	/// List of available derived fields applied to the table.
	/// </summary>
	[ValueClass]
	public class DerivedFieldsInTableData : IDerivedFieldsInTableData 
		{

		/// <summary>
		/// DefinitionName keys the derived field; it has no default and stays null when absent.
		/// </summary>
		private string _definitionName;
		/// <summary>
		/// Identifier for the derived field applied to the table.
		/// </summary>
		[JsonProperty(PropertyName = "qDefinitionName")]
		public string DefinitionName
			{
			get 
				{ 
				return _definitionName;
				} 
			set 
				{ 
				_definitionName = value;
				}
			}

		/// <summary>
		/// Tags is null, not empty, when qTags is absent from the JSON.
		/// </summary>
		private IEnumerable<string> _tags;
		/// <summary>
		/// Tags for the derived field applied to the table.
		/// </summary>
		[JsonProperty(PropertyName = "qTags")]
		public IEnumerable<string> Tags
			{
			get 
				{ 
				return _tags;
				} 
			set 
				{ 
				_tags = value;
				}
			}

		/// <summary>
		/// A missing qActive leaves Active false, so absent and inactive cannot be told apart.
		/// </summary>
		private bool _active;
		/// <summary>
		/// Flag indicating if the derived field is available for the table.
		/// </summary>
		[JsonProperty(PropertyName = "qActive")]
		public bool Active
			{
			get 
				{ 
				return _active;
				} 
			set 
				{ 
				_active = value;
				}
			}
		}
}
