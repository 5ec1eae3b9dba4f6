#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	/// <summary>
	/// This is sent as one letter, "S" or "E"; no other value exists.
	/// </summary>
	public enum BNFType
	{
		/// <summary>
		/// Script text
		/// </summary>
		[QixName("S")]
		SCRIPT_TEXT_SCRIPT,
		/// <summary>
		/// Expression text
		/// </summary>
		[QixName("E")]
		SCRIPT_TEXT_EXPRESSION
	}
}
