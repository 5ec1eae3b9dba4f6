using Newtonsoft.Json;

namespace SelriTix.Engine
{
	/// <summary>
	/// Arguments for controlling script reload behavior.
	/// </summary>
	[ValueClass]
	public class DoReloadExParams : IDoReloadExParams 
		{

		/// <summary>
		/// Mode is a plain int with no range check, so any value the engine rejects is passed
		/// through.
		/// </summary>
		private int _mode;
		/// <summary>
		/// The reload mode.
		/// </summary>
		[JsonProperty(PropertyName = "qMode")]
		public int Mode
			{
			get 
				{ 
				return _mode;
				} 
			set 
				{ 
				_mode = value;
				}
			}

		private bool _partial;
		/// <summary>
		/// Enables partial reload mode.
		/// </summary>
		[JsonProperty(PropertyName = "qPartial")]
		public bool Partial
			{
			get 
				{ 
				return _partial;
				} 
			set 
				{ 
				_partial = value;
				}
			}

		private bool _debug;
		/// <summary>
		/// Enables debugger.
		/// </summary>
		[JsonProperty(PropertyName = "qDebug")]
		public bool Debug
			{
			get 
				{ 
				return _debug;
				} 
			set 
				{ 
				_debug = value;
				}
			}

		/// <summary>
		/// ReloadId defaults to null, so no earlier reload is named unless one is set.
		/// </summary>
		private string _reloadId;
		/// <summary>
		/// Identifier of a previous reload.
		/// </summary>
		[JsonProperty(PropertyName = "qReloadId")]
		public string ReloadId
			{
			get 
				{ 
				return _reloadId;
				} 
			set 
				{ 
				_reloadId = value;
				}
			}

		/// <summary>
		/// All bool flags default to false when left unset.
		/// </summary>
		private bool _skipStore;
		/// <summary>
		/// Disables script store statements.
		/// </summary>
		[JsonProperty(PropertyName = "qSkipStore")]
		public bool SkipStore
			{
			get 
				{ 
				return _skipStore;
				} 
			set 
				{ 
				_skipStore = value;
				}
			}

		/// <summary>
		/// RowLimit starts at -1 rather than 0, so a new instance sends -1 unless the caller sets
		/// another value.
		/// </summary>
		[JsonProperty(PropertyName = "qRowLimit")]
		public long RowLimit
			{
			get => _rowLimit;
			set => _rowLimit = value;
			}
		private long _rowLimit = -1;
		}
}
