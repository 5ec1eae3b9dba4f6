using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Datatype for storing a file in a QVF.
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxQvfBundledItem
	: AbstractStructure, INxQvfBundledItem {

		///
		/// <summary>
		/// The file type.
		/// </summary>
		///
		[JsonProperty( "qType" )]
		public string Type {
			get {
				return Get<string>( "qType" );
			}
			set {
				Set<string>( "qType", value );
			}
		}

		///
		/// <summary>
		/// The binary contents of the file.
		/// </summary>
		///
		[JsonProperty( "qBlob" )]
		public IEnumerable<byte> Blob {
			get {
				return Get<IEnumerable<byte>>( "qBlob" );
			}
			set {
				Set<IEnumerable<byte>>( "qBlob", value );
			}
		}
		/// <summary>
		/// Seeds "qBlob" with an empty byte sequence so a new item has zero-length contents rather
		/// than none; Type is not seeded.
		/// </summary>
		public NxQvfBundledItem() : base() {
			this.Set<IEnumerable<byte>>( "qBlob", Enumerable.Empty<byte>() );
		}
	}
}
