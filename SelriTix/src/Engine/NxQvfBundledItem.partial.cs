using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Datatype for storing a file in a QVF.
	/// </summary>
	///
	public partial interface INxQvfBundledItem : IAbstractStructure {

		///
		/// <summary>
		/// The file type.
		/// </summary>
		///
		string Type { get; set; }

		///
		/// <summary>
		/// The binary contents of the file.
		/// </summary>
		///
		IEnumerable<byte> Blob { get; set; }
	}
}
