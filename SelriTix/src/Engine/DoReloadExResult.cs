using Newtonsoft.Json;

namespace SelriTix.Engine
{
	/// <summary>
	/// Result structure for the response of the method <see cref="Doc.DoReloadEx"/>.
	/// </summary>
	[ValueClass]
	public class DoReloadExResult : IDoReloadExResult 
		{

		/// <summary>
		/// A missing qSuccess deserializes as false, so an incomplete response reads as a failed
		/// reload.
		/// </summary>
		private bool _success;
		/// <summary>
		/// True if reload is successful.
		/// </summary>
		[JsonProperty(PropertyName = "qSuccess")]
		public bool Success
			{
			get 
				{ 
				return _success;
				} 
			set 
				{ 
				_success = value;
				}
			}

		/// <summary>
		/// ScriptLogFile stays null when the response carries no log path.
		/// </summary>
		private string _scriptLogFile;
		/// <summary>
		/// Script log file name and path on disk.
		/// </summary>
		[JsonProperty(PropertyName = "qScriptLogFile")]
		public string ScriptLogFile
			{
			get 
				{ 
				return _scriptLogFile;
				} 
			set 
				{ 
				_scriptLogFile = value;
				}
			}

		/// <summary>
		/// This defaults to false when the field is absent.
		/// </summary>
		private bool _endedWithMemoryConstraint;
		/// <summary>
		/// True if reload was killed due to memory constraints.
		/// </summary>
		[JsonProperty(PropertyName = "qEndedWithMemoryConstraint")]
		public bool EndedWithMemoryConstraint
			{
			get 
				{ 
				return _endedWithMemoryConstraint;
				} 
			set 
				{ 
				_endedWithMemoryConstraint = value;
				}
			}
		}
}
