using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
	/// <summary>
	/// List item for the return value of the method <see cref="Doc.GetDelimiters"/>.
	/// </summary>
	[ValueClass]
	public class DelimiterInfo : IDelimiterInfo 
		{

		/// <summary>
		/// Name may hold control characters, so display code should not assume the text is
		/// printable.
		/// </summary>
		private string _name;
		/// <summary>
		/// Name of delimiter. Could be a non-printable unicode sequence if the field separator cannot be
		/// represented via human-readable characters.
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

		private string _scriptCode;
		/// <summary>
		/// Symbol in the script code that represents the delimiter. For example \t is the script representation
		/// for a tab as field separator.
		/// </summary>
		[JsonProperty(PropertyName = "qScriptCode")]
		public string ScriptCode
			{
			get 
				{ 
				return _scriptCode;
				} 
			set 
				{ 
				_scriptCode = value;
				}
			}

		/// <summary>
		/// Number is an int, so a multi-character separator whose code sequence does not fit in 32
		/// bits cannot be held here. A missing qNumber leaves it at 0.
		/// </summary>
		private int _number;
		/// <summary>
		/// Numeric code for the field separator. This could be either unicode codepoint for single character fields
		/// separators or ascii code byte sequence for multi character srings used as a field separator.
		/// </summary>
		[JsonProperty(PropertyName = "qNumber")]
		public int Number
			{
			get 
				{ 
				return _number;
				} 
			set 
				{ 
				_number = value;
				}
			}

		/// <summary>
		/// Unlike the other properties this one carries no summary, and a missing qIsMultiple
		/// deserializes as false.
		/// </summary>
		private bool _isMultiple;
		[JsonProperty(PropertyName = "qIsMultiple")]
		public bool IsMultiple
			{
			get 
				{ 
				return _isMultiple;
				} 
			set 
				{ 
				_isMultiple = value;
				}
			}
		}
}
