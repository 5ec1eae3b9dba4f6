/*
 * Carries one script editor breakpoint, a buffer name, a line index and an enabled flag, each kept
 * in a private field.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
	[ValueClass]
	public class EditorBreakpoint : IEditorBreakpoint 
		{

		private string _bufferName;
		/// <summary>
		/// The JSON keys keep the property's lowercase start, qbufferName and qlineIx, unlike
		/// qEnabled.
		/// </summary>
		[JsonProperty(PropertyName = "qbufferName")]
		public string bufferName
			{
			get 
				{ 
				return _bufferName;
				} 
			set 
				{ 
				_bufferName = value;
				}
			}

		private int _lineIx;
		[JsonProperty(PropertyName = "qlineIx")]
		public int lineIx
			{
			get 
				{ 
				return _lineIx;
				} 
			set 
				{ 
				_lineIx = value;
				}
			}

		private bool _enabled;
		[JsonProperty(PropertyName = "qEnabled")]
		public bool Enabled
			{
			get 
				{ 
				return _enabled;
				} 
			set 
				{ 
				_enabled = value;
				}
			}
		}
}
