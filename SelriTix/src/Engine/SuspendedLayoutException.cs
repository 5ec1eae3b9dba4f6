/*
 * Signals, with a fixed message, that a layout property was accessed during suspended layout.
 */
using System;

namespace SelriTix.Engine
{
    [Serializable]
    public class SuspendedLayoutException : NotSupportedException
    {
        public override string Message => "Accessing layout property while in suspended layout";
    }
}
