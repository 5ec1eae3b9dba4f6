/*
 * Method kinds marked as flags, so that values can be combined bitwise; Get, being zero, sets no
 * bit.
 */
using System;

namespace SelriTix.Client
{
    [Flags]
    public enum MethodType
    {
        Get = 0,
        Create = 0x01,
        Sync = 0x02,
        Async = 0x03,
    }
}
