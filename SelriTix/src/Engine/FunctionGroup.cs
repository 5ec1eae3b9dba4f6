/*
 * Groups of script functions, each member tagged with a short QixName code, for example
 * FUNC_GROUP_NUMERIC with "NUM".
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	/// <summary>
	/// None of the 32 members sets a value, so they number 0 to 31 in declaration order; inserting
	/// one shifts every later number.
	/// </summary>
	public enum FunctionGroup
	{
		/// <summary>
		/// FUNC_GROUP_ALL is 0, the default of an unset field of this type.
		/// </summary>
		[QixName("ALL")]
		FUNC_GROUP_ALL,
		[QixName("U")]
		FUNC_GROUP_UNKNOWN,
		[QixName("NONE")]
		FUNC_GROUP_NONE,
		[QixName("AGGR")]
		FUNC_GROUP_AGGR,
		[QixName("NUM")]
		FUNC_GROUP_NUMERIC,
		[QixName("RNG")]
		FUNC_GROUP_RANGE,
		[QixName("EXP")]
		FUNC_GROUP_EXPONENTIAL_AND_LOGARITHMIC,
		[QixName("TRIG")]
		FUNC_GROUP_TRIGONOMETRIC_AND_HYPERBOLIC,
		[QixName("FIN")]
		FUNC_GROUP_FINANCIAL,
		[QixName("MATH")]
		FUNC_GROUP_MATH_CONSTANT_AND_PARAM_FREE,
		[QixName("COUNT")]
		FUNC_GROUP_COUNTER,
		[QixName("STR")]
		FUNC_GROUP_STRING,
		[QixName("MAPP")]
		FUNC_GROUP_MAPPING,
		[QixName("RCRD")]
		FUNC_GROUP_INTER_RECORD,
		[QixName("CND")]
		FUNC_GROUP_CONDITIONAL,
		[QixName("LOG")]
		FUNC_GROUP_LOGICAL,
		[QixName("NULL")]
		FUNC_GROUP_NULL,
		[QixName("SYS")]
		FUNC_GROUP_SYSTEM,
		[QixName("FILE")]
		FUNC_GROUP_FILE,
		[QixName("TBL")]
		FUNC_GROUP_TABLE,
		[QixName("DATE")]
		FUNC_GROUP_DATE_AND_TIME,
		[QixName("NUMI")]
		FUNC_GROUP_NUMBER_INTERPRET,
		[QixName("FRMT")]
		FUNC_GROUP_FORMATTING,
		[QixName("CLR")]
		FUNC_GROUP_COLOR,
		[QixName("RNK")]
		FUNC_GROUP_RANKING,
		/// <summary>
		/// GEO is the 26th member listed, so its value is 25.
		/// </summary>
		[QixName("GEO")]
		FUNC_GROUP_GEO,
		[QixName("EXT")]
		FUNC_GROUP_EXTERNAL,
		[QixName("PROB")]
		FUNC_GROUP_PROBABILITY,
		[QixName("ARRAY")]
		FUNC_GROUP_ARRAY,
		[QixName("LEG")]
		FUNC_GROUP_LEGACY,
		[QixName("DB")]
		FUNC_GROUP_DB_NATIVE,
		/// <summary>
		/// WINDOW, listed last, is 31.
		/// </summary>
		[QixName("WINDOW")]
		FUNC_GROUP_WINDOW
	}
}
