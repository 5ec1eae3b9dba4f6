/*
 * Field attribute types, each tagged with a short QixName code such as "TS".
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	public enum FieldAttrType
	{
		[QixName("U")]
		UNKNOWN = 0,
		[QixName("A")]
		ASCII = 1,
		/// <summary>
		/// Explicit values break declaration order: INTEGER is 10, while REAL is 2.
		/// </summary>
		[QixName("I")]
		INTEGER = 10,
		[QixName("R")]
		REAL = 2,
		[QixName("F")]
		FIX = 11,
		[QixName("M")]
		MONEY = 12,
		[QixName("D")]
		DATE = 3,
		[QixName("T")]
		TIME = 4,
		[QixName("TS")]
		TIMESTAMP = 5,
		[QixName("IV")]
		INTERVAL = 6
	}
}
