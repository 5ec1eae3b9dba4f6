/*
 * Three warning kinds, each tagged with a lowercase QixName such as "group_missing"; GROUP_MISSING
 * is value 0.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	public enum ApplyGroupStateWarningType
	{
		[QixName("group_missing")]
		GROUP_MISSING,
		[QixName("group_not_applicable")]
		GROUP_NOT_APPLICABLE,
		[QixName("fielddef_missing")]
		FIELDDEF_MISSING
	}
}
