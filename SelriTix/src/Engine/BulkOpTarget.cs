#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	/// <summary>
	/// The operation target
	/// </summary>
	public enum BulkOpTarget
	{
		/// <summary>
		/// Target object
		/// </summary>
		[QixName("object")]
		NX_TARGET_OBJ_ID,
		/// <summary>
		/// Target document
		/// </summary>
		[QixName("doc")]
		NX_TARGET_DOC,
		/// <summary>
		/// Target Engine process
		/// </summary>
		[QixName("global")]
		NX_TARGET_GLOBAL,
		/// <summary>
		/// Set for internal use
		/// </summary>
		[QixName("i")]
		NX_TARGET_INTERNAL
	}
}
