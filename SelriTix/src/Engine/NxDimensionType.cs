using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
	/// <summary>
	/// The data type of the dimension data, used in for example hypercubes.
	/// </summary>
	public enum NxDimensionType
	{
		/// <summary>
		/// Codes are matched exactly as strings when talking to the engine.
		/// </summary>
		[QixName("D")]
		NX_DIMENSION_TYPE_DISCRETE	= 0,
		[QixName("N")]
		NX_DIMENSION_TYPE_NUMERIC	= 1,
		/// <summary>
		/// "T" means time here, unlike total in the cell type enum.
		/// </summary>
		[QixName("T")]
		NX_DIMENSION_TYPE_TIME		= 2
	}
}
