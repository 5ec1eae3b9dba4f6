/*
 * Eight field kinds with no QixName tags, numbered 0 (NOT_PRESENT) through 7 (IS_DETAIL).
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	public enum FieldType
	{
		NOT_PRESENT,
		PRESENT,
		IS_CYCLIC_GROUP,
		IS_DRILL_GROUP,
		IS_VAR,
		IS_EXPR,
		IS_IMPLICIT,
		IS_DETAIL
	}
}
