/*
 * Five verification states without QixName tags; NOT_VERIFIED is 0 and STATE_MISSING is 4.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	public enum BookmarkFieldVerifyResultState
	{
		NOT_VERIFIED,
		FIELD_VALUE_MATCH_ALL,
		FIELD_MISSING,
		FIELD_VALUE_MISSING,
		STATE_MISSING
	}
}
