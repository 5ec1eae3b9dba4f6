#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	/// <summary>
	/// The type of machine using the ODBC driver
	/// </summary>
	public enum GenericConnectMachine
	{
		/// <summary>
		/// No machine defined
		/// </summary>
		CONNECT_DEFAULT,
		/// <summary>
		/// A 64 bit machine
		/// </summary>
		CONNECT_64,
		/// <summary>
		/// A 32 bit machine
		/// </summary>
		CONNECT_32,
	}
}
