#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	/// <summary>
	/// There are no QixName attributes; inserting a member shifts the numeric value of later ones.
	/// </summary>
	public enum ErrorDataCode
	{
		/// <summary>
		/// Data contains errors
		/// </summary>
		EDC_ERROR,
		/// <summary>
		/// Data does not fully satisfy specified criteria
		/// </summary>
		EDC_WARNING,
		/// <summary>
		/// There are circular references in data
		/// </summary>
		EDC_CIRCULAR_REFERENCE
	}
}
