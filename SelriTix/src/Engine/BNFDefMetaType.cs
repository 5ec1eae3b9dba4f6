#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	/// <summary>
	/// The wire names are single letters; NOT_META is value 0 and is sent as "N".
	/// </summary>
	public enum BNFDefMetaType
	{
		/// <summary>
		/// Normal
		/// </summary>
		[QixName("N")]
		NOT_META,
		/// <summary>
		/// Document name
		/// </summary>
		[QixName("D")]
		META_DOC_NAME,
		/// <summary>
		/// Return type
		/// </summary>
		[QixName("R")]
		META_RET_TYPE,
		/// <summary>
		/// Default value
		/// </summary>
		[QixName("V")]
		META_DEFAULT_VALUE
	}
}
