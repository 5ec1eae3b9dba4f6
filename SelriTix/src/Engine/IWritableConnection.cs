using System;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// Includes information needed to establish and WebSocket connection to Garvovex Sen
    /// </summary>
    internal interface IWritableConnection
    {
        /// <summary>
        /// Write-only, so code holding this interface can set connection details but never read
        /// them back.
        /// </summary>
        Uri ServerUri { set; }
        /// <summary>
        /// Cookies and headers are given as name to value pairs, so each name can appear only once.
        /// </summary>
        Dictionary<string, string> CustomUserCookies { set; }
        Dictionary<string, string> CustomUserHeaders { set; }
    }
}
