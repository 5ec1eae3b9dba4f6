using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Datasegment of an application
	/// </summary>
	///
	public partial interface INxQrsDatasegment : IAbstractStructure {

		///
		/// <summary>
		/// App (QRS object)
		/// </summary>
		///
		NxQrsApp App { get; set; }

		///
		/// <summary>
		/// Id of the datasegment
		/// </summary>
		///
		string ID { get; set; }

		///
		/// <summary>
		/// EngineObject ID
		/// </summary>
		///
		string EngineObjectID { get; set; }

		///
		/// <summary>
		/// Content hash of the datasegment
		/// </summary>
		///
		string ContentHash { get; set; }

		///
		/// <summary>
		/// Size of the datasegment
		/// </summary>
		///
		long Size { get; set; }

		///
		/// <summary>
		/// Meta-data object of the datasegment
		/// </summary>
		///
		string MetaDataObject { get; set; }

		///
		/// <summary>
		/// Id of the backend blob associated with the application
		/// </summary>
		///
		string AppDataSegmentBlobID { get; set; }
	}
}
