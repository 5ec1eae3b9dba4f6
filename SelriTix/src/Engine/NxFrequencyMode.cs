using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
	/// <summary>
	/// Different types of frequencies to show in list objects.
	/// </summary>
	public enum NxFrequencyMode
	{
		/// <summary>
		/// Single-letter codes; "N" means none here.
		/// </summary>
		[QixName("N")]
		NX_FREQUENCY_NONE		= 0,
		[QixName("V")]
		NX_FREQUENCY_VALUE		= 1,
		[QixName("P")]
		NX_FREQUENCY_PERCENT	= 2,
		/// <summary>
		/// Relative frequency uses "R", separate from percent "P".
		/// </summary>
		[QixName("R")]
		NX_FREQUENCY_RELATIVE	= 3
	}
}
