/*
 * Lists three field selection modes whose QixName strings are NORMAL, AND and NOT.
 */
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
	public enum NxFieldSelectionMode
	{
		[QixName("NORMAL")]
		SELECTION_MODE_NORMAL	= 0,
		[QixName("AND")]
		SELECTION_MODE_AND		= 1,
		[QixName("NOT")]
		SELECTION_MODE_NOT		= 2
	}
}
