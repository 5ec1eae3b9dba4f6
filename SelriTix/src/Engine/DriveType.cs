#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	/// <summary>
	/// The Windows drive types
	/// </summary>
	public enum DriveType
	{
		/// <summary>
		/// A removable drive type
		/// </summary>
		REMOVABLE,
		/// <summary>
		/// A local hard disk drive
		/// </summary>
		FIXED,
		/// <summary>
		/// A network drive
		/// </summary>
		NETWORK,
		/// <summary>
		/// A CD-ROM drive
		/// </summary>
		CD_ROM,
		/// <summary>
		/// A RAM drive
		/// </summary>
		RAM,
		/// <summary>
		/// Unknown drive type
		/// </summary>
		UNKNOWN_TYPE
	}
}
