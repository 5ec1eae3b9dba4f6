#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	/// <summary>
	/// There are three kinds, not two: anything neither folder nor file arrives as "OTHER".
	/// </summary>
	public enum FolderItemType
	{
		/// <summary>
		/// The folder item is a folder
		/// </summary>
		[QixName("FOLDER")]
		FOLDER_ITEM_FOLDER,
		/// <summary>
		/// The folder item is a file
		/// </summary>
		[QixName("FILE")]
		FOLDER_ITEM_FILE,
		/// <summary>
		/// The folder item is something else (e.g. a device)
		/// </summary>
		[QixName("OTHER")]
		FOLDER_ITEM_OTHER
	}
}
