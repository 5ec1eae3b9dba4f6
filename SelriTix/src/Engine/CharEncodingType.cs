#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	/// <summary>
	/// The wire names keep mixed case, "Utf8" and "Utf16", unlike most enums here.
	/// </summary>
	public enum CharEncodingType
	{
		/// <summary>
		/// Utf8
		/// </summary>
		[QixName("Utf8")]
		CHAR_ENCODING_UTF8,
		/// <summary>
		/// Utf16
		/// </summary>
		[QixName("Utf16")]
		CHAR_ENCODING_UTF16
	}
}
