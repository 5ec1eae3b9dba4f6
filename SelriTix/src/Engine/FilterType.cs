/*
 * Two filter types, NONE and RAW, numbered 0 and 1.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	public enum FilterType
	{
		[QixName("NONE")]
		FILTER_TYPE_NONE,
		[QixName("RAW")]
		FILTER_TYPE_RAW
	}
}
