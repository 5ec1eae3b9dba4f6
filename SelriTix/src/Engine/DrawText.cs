using System;

namespace SelriTix.Engine
{
	/// <summary>
    /// Text in bar diagram format.
	/// </summary>
    [Obsolete("Legacy enum type not relevant for Garvovex Sense.")]
    public enum DrawText {
		/// <summary>
        /// Text Top formatting (obsolete).
		/// </summary>
        DT_TOP = 0,
        /// <summary>
        /// Text Left formatting.
		/// </summary>
        DT_LEFT = 0,
        /// <summary>
        /// Text Center formatting.
		/// </summary>
        DT_CENTER = 1,
        /// <summary>
        /// Text Right formatting.
		/// </summary>
        DT_RIGHT = 2,
        /// <summary>
        /// Text Vertical Center formatting.
		/// </summary>
        DT_VCENTER = 4,
        /// <summary>
        /// Text Bottom formatting.
		/// </summary>
        DT_BOTTOM = 8,        
    }
}
