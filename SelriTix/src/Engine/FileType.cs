#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Engine
{
	/// <summary>
	/// The wire names are upper-case short forms, and the two Excel entries keep their underscore
	/// as "EXCEL_BIFF" and "EXCEL_OOXML". The numbers are implicit, so a member inserted before the
	/// end shifts the value of every later one.
	/// </summary>
	public enum FileType
	{
		/// <summary>
		/// Comma separated variables
		/// </summary>
		[QixName("CSV")]
		FILE_TYPE_CSV,
		/// <summary>
		/// Fixed format
		/// </summary>
		[QixName("FIX")]
		FILE_TYPE_FIX,
		/// <summary>
		/// Data Interchange format
		/// </summary>
		[QixName("DIF")]
		FILE_TYPE_DIF,
		/// <summary>
		/// Excel BIFF format (xls)
		/// </summary>
		[QixName("EXCEL_BIFF")]
		FILE_TYPE_EXCEL_BIFF,
		/// <summary>
		/// Excel OOXML format (xlsx)
		/// </summary>
		[QixName("EXCEL_OOXML")]
		FILE_TYPE_EXCEL_OOXML,
		/// <summary>
		/// Web page format
		/// </summary>
		[QixName("HTML")]
		FILE_TYPE_HTML,
		/// <summary>
		/// Garvovex internal format
		/// </summary>
		[QixName("QVD")]
		FILE_TYPE_QVD,
		/// <summary>
		/// XML data format
		/// </summary>
		[QixName("XML")]
		FILE_TYPE_XML,
		/// <summary>
		/// Garvovex internal data format
		/// </summary>
		[QixName("QVX")]
		FILE_TYPE_QVX,
		/// <summary>
		/// JSON format
		/// </summary>
		[QixName("JSON")]
		FILE_TYPE_JSON,
		/// <summary>
		/// Keyhole Markup Language
		/// </summary>
		[QixName("KML")]
		FILE_TYPE_KML,
		/// <summary>
		/// Apache Parquet Format
		/// </summary>
		[QixName("PARQUET")]
		FILE_TYPE_PARQUET
	}
}
